/*
 * Draws the match information list. Most rows are bound from layouts, but each goal line row is
 * laid out in code. The adapter's TuneCell callback fixes the score header height, makes links in
 * event text tappable and passes line rows to AddInfoLineToCell. That method turns each goal into
 * views in a RelativeLayout around a central separator: a bold minute, stacked player names with
 * an optional type label, a small dot marker and, for the first overtime goal, a period circle.
 * Positions come from text heights measured with the shared measure specs. Each added view is
 * recorded through AddView, so a recycled cell can be cleared before it is filled again.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.ViewModels.Match.Pages;
using System.Collections.Generic;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Android.Support.V7.Widget;

namespace Norvarel.Droid.Phone.Views.Match.Pages
{
    public class MatchInfoFragment : CommonFragment<MatchInfoViewModel>
    {
        /// <summary>
        /// Views added to line cells, each removed before its own cell is filled again.
        /// </summary>
        private readonly List<View> lineViews = new List<View>();
        /// <summary>
        /// Measure specs used for every text view measured for line cells; -1 means not yet
        /// computed.
        /// </summary>
        private int wSpec = -1, hSpec = -1;

        public MatchInfoFragment() : base(Resource.Layout.fragment_match_page_info)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var list = view.FindViewById<MvxRecyclerView>(Resource.Id.list);
            list.Adapter = new TuneCellAdapter(BindingContext)
			{
				TuneCell = (viewHolder, position) =>
				{
					if (viewHolder is MvxRecyclerViewHolder mvxViewHolder)
					{
						if (mvxViewHolder.DataContext is MatchInfoScoreItemVM vmScore)
						{
							// The score header is 195 dp once the match has started and 200 dp
							// before that.
							var height = vmScore.MatchStarted ? AndroidExtensionMethods.DpToPx(195) : AndroidExtensionMethods.DpToPx(200);
							viewHolder.ItemView.FindViewById(Resource.Id.header).LayoutParameters.Height = height;
						}
						else if (mvxViewHolder.DataContext is MatchInfoLineItemVM vm)
						{
							// Line rows are rebuilt on every bind, since their views depend on
							// that row's goal list.
							AddInfoLineToCell(viewHolder.ItemView as RelativeLayout, vm);
						}
						else if (mvxViewHolder.DataContext is MatchInfoEventItemVM vmEvent)
						{
							var tv = viewHolder.ItemView.FindViewById<TextView>(Resource.Id.content);
							// Lets links inside the event text respond to taps.
							tv.MovementMethod = LinkMovementMethod.Instance;
						}
					}
				}
			};
        }

        /// <summary>
        /// Builds one text view per player and, when goalType is non-empty, one more that holds
        /// goalType in parentheses. Each view is measured right away so callers can read
        /// MeasuredHeight. The first view is coloured colorPrimary, the type label color_010601 and
        /// the rest color_666666. Example: players A and B with type X give A in primary, B in
        /// grey, then (X) in color_010601. Home goals (left true) align to the end of their text
        /// box.
        /// </summary>
        private List<TextView> GetInfoLineGoalPlayerTextViews(IList<string> players, bool left, string goalType)
        {
            var textViews = new List<TextView>();
            var hasType = !string.IsNullOrEmpty(goalType);

            int count = players.Count;
            // The loop runs one step past the last player to emit the type label; without a type,
            // that step breaks out.
            for (int i = 0; i <= count; i++)
            {
                if (!hasType && i == count)
                    break;

                string txt = i != count ? players[i] : "(" + goalType + ")";

                var tv = new TextView(Context)
                {
                    Text = txt,
                    TextAlignment = left ? TextAlignment.TextEnd : TextAlignment.TextStart,
                    Gravity = left ? GravityFlags.Right : GravityFlags.Left,
                    TextSize = 11
                };
                int resId;
                // With no players but a type, the label hits the i == 0 branch first and gets
                // colorPrimary.
                if (i == 0) resId = Resource.Color.colorPrimary;
                else if (i == count) resId = Resource.Color.color_010601;
                else resId = Resource.Color.color_666666;
                tv.SetTextColor(new Color(ContextCompat.GetColor(Context, resId)));

                textViews.Add(tv);
                tv.Measure(GetInfoLineTextViewWidthSpec(), GetInfoLineTextViewHeightSpec());
            }
            return textViews;
        }

        /// <summary>
        /// Builds an AtMost width spec: screen width less the 1 dp separator, halved, less 48 dp.
        /// Example at 3 px per dp on a 1080 px screen: (1080 - 3) &gt;&gt; 1 = 538, then 538 - 144
        /// = 394 px.
        /// </summary>
        private int GetInfoLineTextViewWidthSpec()
        {
            if (wSpec >= 0) return wSpec;

            var display = ((Activity) Activity).WindowManager.DefaultDisplay;
			int width;
            // Display.GetSize arrived in API level 13; older devices fall back to the Width
            // property.
            if ((int)global::Android.OS.Build.VERSION.SdkInt >= 13)
            {
                var size = new Point();
                display.GetSize(size);
                width = size.X;
            }
            else
            {
                width = display.Width;
            }
			width -= AndroidExtensionMethods.DpToPx(1); // separator width
			width >>= 1; // /2
            width -= AndroidExtensionMethods.DpToPx(48); // score width + margins

            wSpec = View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost);
            return wSpec;
        }

        private int GetInfoLineTextViewHeightSpec()
        {
            if (hSpec >= 0) return hSpec;

            // An unspecified spec of size 0 has the value 0, so it passes the check above and is
            // reused on later calls.
            hSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            return hSpec;
        }

        private int GetInfoLineTextViewHeight(TextView textView)
        {
            return textView.MeasuredHeight;
        }

        /// <summary>
        /// Adds the measured heights of a goal's text views, with a 2 dp gap after the first.
        /// Example at 1 px per dp with three 30 px views: 30 + 2 + 30 + 30 = 92. A single view
        /// returns just its height because the gap is taken back off, and an empty set returns 0.
        /// </summary>
        private int GetInfoLineGoalHeight(IEnumerable<TextView> textViews)
        {
            int h = 0, c = 0;
            foreach (var tv in textViews)
            {
                h += GetInfoLineTextViewHeight(tv) + (c == 0 ? AndroidExtensionMethods.DpToPx(2) : 0); // 2 dp separator
                c++;
            }
            if (h == 0) return 0;
            if (c == 1) return h - AndroidExtensionMethods.DpToPx(2);
            return h;
        }

        /// <summary>
        /// Fills one line cell with the views of its goals and sets the cell height; a line without
        /// goals collapses to height 0. A goal on the same side as the previous one stacks directly
        /// below it. A switch of side, or the first overtime goal, starts 29 dp or 82 dp below the
        /// previous goal's top, unless that side's own previous bottom lies lower still.
        /// </summary>
        private void AddInfoLineToCell(RelativeLayout layout, MatchInfoLineItemVM line)
        {
            if (line.Goals.Count <= 0)
            {
                layout.LayoutParameters.Height = 0;
                return;
            }

            // Seeding with the first goal's side sends the first goal down the same-side branch,
            // so it starts at shift 0.
            var firstHomeTeam = line.Goals[0].HomeTeam;
            var overtimeAdded = false;
            // goalHt is the bottom of the latest goal text, including its 12 dp margin, and
            // heightShift is that goal's top. heightDest and heightDestGoalHt hold the last bottom
            // on the home side and the away side. goalDiv is the bottom of the previous dot marker
            // and starts at 10 px. goalIdx counts the goals placed so far.
            var goalHt = 0;
            var heightShift = 0;
            var heightDest = 0;
            var heightDestGoalHt = 0;
            var goalDiv = 10;
            var goalIdx = 0;

            var separator = layout.FindViewById(Resource.Id.separator);

            // Removes only the views added earlier to this same layout, which a recycled cell
            // still holds; views placed in other cells stay listed.
            lineViews.RemoveAll(lv =>
            {
                if (!layout.Equals(lv.Parent)) return false;
                layout.RemoveView(lv);
                return true;
            });

            foreach (var goal in line.Goals)
            {
                var tvs = GetInfoLineGoalPlayerTextViews(goal.Players, goal.HomeTeam, goal.TypeString);
                var twsHt = GetInfoLineGoalHeight(tvs);
                var otHomeTeam = goal.HomeTeam;

                // A period that is not empty, 1, 2 or 3 marks overtime. Only the first such goal
                // counts, because overtimeAdded then stays true for the rest of the line.
                var isOvertimeGoal = !overtimeAdded && !string.IsNullOrEmpty(goal.Period) && goal.Period != "1" && goal.Period != "2" && goal.Period != "3";
                // Same side and not overtime: the goal starts where the previous one ended.
                if (!isOvertimeGoal && otHomeTeam == firstHomeTeam)
                {
                    heightShift = goalHt;
                    goalHt += twsHt + AndroidExtensionMethods.DpToPx(12); // 12 dp bottom margin
                }
                else
                {
                    // Example at 1 px per dp: a home goal with 40 px of text ends at 0 + 40 + 12 =
                    // 52. A following away goal has shiftNext 0, so the options are 0 + 29 = 29
                    // and 0 + 12 = 12. 29 is larger, so that goal ends at 29 + 40 + 12 = 81.
                    var heightShiftNext = goal.HomeTeam ? heightDest : heightDestGoalHt;
                    var heightShift1 = heightShift + (isOvertimeGoal ? AndroidExtensionMethods.DpToPx(82) : AndroidExtensionMethods.DpToPx(29));
                    var heightShift2 = heightShiftNext + AndroidExtensionMethods.DpToPx(12); // 12 dp bottom margin
                    if (heightShift1 < heightShift2)
                    {
                        // Starting at this side's own previous bottom keeps goals on one side from
                        // overlapping.
                        heightShift = heightShift2 - AndroidExtensionMethods.DpToPx(12);
                    }
                    else
                    {
                        heightShift = heightShift1;
                    }
                    goalHt = heightShift + twsHt + AndroidExtensionMethods.DpToPx(12); // 12 dp bottom margin
                }
                
                if (goal.HomeTeam)
                {
                    heightDest = goalHt;
                }
                else
                {
                    heightDestGoalHt = goalHt;
                }
                firstHomeTeam = goal.HomeTeam;
                // The first goal of a line, when it is an overtime goal, sits at the very top;
                // every other goal gets an 18 dp offset.
                var topOffset = isOvertimeGoal && goalIdx == 0 ? 0 : AndroidExtensionMethods.DpToPx(18); // 18 dp top offset at the first text view
                
                // Goal minute
                var timeLP = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                timeLP.AddRule(LayoutRules.AlignParentTop);
                if (goal.HomeTeam)
                {
                    timeLP.AddRule(LayoutRules.LeftOf, separator.Id);
                    timeLP.RightMargin = AndroidExtensionMethods.DpToPx(8); // 8dp right margin
                }
                else
                {
                    timeLP.AddRule(LayoutRules.RightOf, separator.Id);
                    timeLP.LeftMargin = AndroidExtensionMethods.DpToPx(8); // 8dp left margin
                }
                // The minute sits beside the separator, on its left for home goals and on its
                // right for away goals, at the goal's top.
                timeLP.TopMargin = topOffset + heightShift;

                var tv = new TextView(Context)
                {
                    Text = goal.Minute,
                    TextAlignment = goal.HomeTeam ? TextAlignment.TextEnd : TextAlignment.TextStart,
                    Gravity = goal.HomeTeam ? GravityFlags.Right : GravityFlags.Left,
                    TextSize = 11,
                    LayoutParameters = timeLP
                };
                tv.SetTypeface(tv.Typeface, TypefaceStyle.Bold);
                tv.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.color_010601)));
                tv.Measure(GetInfoLineTextViewWidthSpec(), GetInfoLineTextViewHeightSpec());
                AddView(layout, tv);

                // Vertical middle of the minute text, from which the marker and the period circle
                // are placed.
                var timeBottom = topOffset + heightShift + (GetInfoLineTextViewHeight(tv) >> 1);

                // Period
                if (isOvertimeGoal)
                {
                    // Gap between the previous marker's bottom and this marker's top, in which the
                    // 32 dp circle is centred. Example at 1 px per dp: goalDiv 50 and a marker top
                    // of 150 give normalHt 100 and a circle top of 50 + 50 - 16 = 84.
                    var normalHt = timeBottom - AndroidExtensionMethods.DpToPx(3) - goalDiv; // -3 dp
                    var periodTopMargin = goalDiv + (normalHt >> 1) - AndroidExtensionMethods.DpToPx(16); // -16dp (32dp*(1/2))
                    
                    var periodLP = new RelativeLayout.LayoutParams(AndroidExtensionMethods.DpToPx(32), AndroidExtensionMethods.DpToPx(32));
                    periodLP.AddRule(LayoutRules.CenterHorizontal);
                    periodLP.AddRule(LayoutRules.AlignParentTop);
                    periodLP.TopMargin = periodTopMargin;

                    var periodTv = new TextView(Context)
                    {
                        Text = goal.Period,
                        TextAlignment = TextAlignment.Center,
                        Gravity = GravityFlags.Center,
                        TextSize = 11,
                        LayoutParameters = periodLP,
                        Background = ContextCompat.GetDrawable(Context, Resource.Drawable.circle)
                    };
                    periodTv.SetTypeface(periodTv.Typeface, TypefaceStyle.Bold);
                    periodTv.SetTextColor(new Color(ContextCompat.GetColor(Context, Resource.Color.color_FFFFFF)));
                    AddView(layout, periodTv);
                    // Later overtime periods on this line are then placed as regular goals.
                    overtimeAdded = true;
                }

                // Player names
                var playersShift = 0;
                var playerCount = 0;
                foreach (var tv2 in tvs)
                {
                    var lp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                    lp.AddRule(LayoutRules.AlignParentTop);
                    if (goal.HomeTeam)
                    {
                        lp.AddRule(LayoutRules.LeftOf, separator.Id);
                        lp.RightMargin = AndroidExtensionMethods.DpToPx(32); // 32dp right margin
                        lp.LeftMargin = AndroidExtensionMethods.DpToPx(16); // 16dp left margin
                    }
                    else
                    {
                        lp.AddRule(LayoutRules.RightOf, separator.Id);
                        lp.LeftMargin = AndroidExtensionMethods.DpToPx(32); // 32dp left margin
                        lp.RightMargin = AndroidExtensionMethods.DpToPx(16); // 16dp right margin
                    }
                    // Names stack down from the minute's top with a 2 dp gap after the first, the
                    // same spacing GetInfoLineGoalHeight assumes.
                    lp.TopMargin = topOffset + heightShift + playersShift;

                    tv2.LayoutParameters = lp;
                    AddView(layout, tv2);

                    playersShift += GetInfoLineTextViewHeight(tv2) + (playerCount == 0 ? AndroidExtensionMethods.DpToPx(2) : 0); // 2 dp separator
                    playerCount++;
                }

                // Marker
                var dotLP = new RelativeLayout.LayoutParams(AndroidExtensionMethods.DpToPx(6), AndroidExtensionMethods.DpToPx(6));
                dotLP.AddRule(LayoutRules.CenterHorizontal);
                dotLP.AddRule(LayoutRules.AlignParentTop);
                // 3 dp is half the 6 dp dot, so the dot is centred on the minute's midline.
                dotLP.TopMargin = timeBottom - AndroidExtensionMethods.DpToPx(3); // -3 dp = timer center

                var markerTv = new View(Context)
                {
                    Background = ContextCompat.GetDrawable(Context, Resource.Drawable.circle),
                    LayoutParameters = dotLP
                };
                AddView(layout, markerTv);
                // Kept so that a later period circle can be centred below this dot.
                goalDiv = dotLP.TopMargin + AndroidExtensionMethods.DpToPx(6); // next dot top = current dot bottom
                goalIdx++;
            }
            
            // The cell height comes from the last goal's bottom: its 12 dp margin is dropped, then
            // the 18 dp top offset and 17 dp for the minute text are added.
            goalHt -= AndroidExtensionMethods.DpToPx(12); // subtract bottom margin of the last goal text
            goalHt += AndroidExtensionMethods.DpToPx(18); // add top offset to the result height
            goalHt += AndroidExtensionMethods.DpToPx(17); // add time height
            layout.LayoutParameters.Height = goalHt;
        }

        /// <summary>
        /// Every view placed in a line cell must go through here so the next fill of that cell can
        /// remove it.
        /// </summary>
        private void AddView(RelativeLayout layout, View view)
        {
            layout.AddView(view);
            lineViews.Add(view);
        }
    }
}
