/*
 * Shows a list of extra match details for a MatchMoreViewModel, with a header that holds two
 * toggle buttons, goals and removals. The header is wired when the adapter tunes it, and goals
 * starts out selected. Each click selects its own button, clears the other and runs the matching
 * view model command. OnDestroy detaches both click handlers; the button fields are set only once
 * the header has been tuned, so they may still be null at that point.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.ViewModels.Match;
using Android.Graphics.Drawables;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Core.ViewModels.Match.Items;
using MvvmCross.Binding.BindingContext;
using Android.Content;
using Java.Lang;

namespace Norvarel.Droid.Phone.Views.Match
{
    public class MatchMoreFragment : CommonFragment<MatchMoreViewModel>
    {
        private TextView goalsButton;
        private TextView removalsButton;

        public MatchMoreFragment() : base(Resource.Layout.fragment_match_more)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            Title = ViewModel.Title;

            var list = view.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.list);
            // TuneHeaderView keeps the header buttons in fields so the click handlers and
            // OnDestroy can reach them.
            list.Adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Resource.Layout.cell_match_more_header, -1)
            {
                TuneHeaderView = viewHolder =>
                {
                    var itemView = viewHolder.ItemView;
                    goalsButton = itemView.FindViewById<TextView>(Resource.Id.button_goals);
                    // Goals shows as the active choice before any click.
                    goalsButton.Selected = true;
                    goalsButton.Click += GoalsClicked;
                    removalsButton = itemView.FindViewById<TextView>(Resource.Id.button_removals);
                    removalsButton.Click += RemovalsClicked;
                }
            };
        }

        public override void OnResume()
        {
            base.OnResume();
            // Unlike the match screen, this one keeps the activity's support action bar visible.
            ShowSupportActionBar();
        }

        public override void OnDestroy()
        {
            if (goalsButton != null)
            {
                goalsButton.Click -= GoalsClicked;
            }
            if (removalsButton != null)
            {
                removalsButton.Click -= RemovalsClicked;
            }
            base.OnDestroy();
        }

        private void GoalsClicked(object sender, System.EventArgs ev)
        {
            // Exactly one of the two buttons is left selected before the view model is told to
            // switch to goals.
            goalsButton.Selected = true;
            removalsButton.Selected = false;
            ViewModel.GoalsCommand.Execute();
        }

        private void RemovalsClicked(object sender, System.EventArgs ev)
        {
            // Mirror of GoalsClicked for the removals button.
            goalsButton.Selected = false;
            removalsButton.Selected = true;
            ViewModel.RemovalsCommand.Execute();
        }
    }
}
