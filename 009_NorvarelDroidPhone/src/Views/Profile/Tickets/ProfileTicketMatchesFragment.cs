/*
 * Lists ticket matches. The base builds profile_tickets, the two gray shades are resolved once,
 * and a TuneCellAdapter stripes the rows as they bind.
 */
using Android.OS;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Profile.Tickets;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Tickets
{
    public class ProfileTicketMatchesFragment : CommonFragment<ProfileTicketMatchesViewModel>
    {
        public ProfileTicketMatchesFragment() : base(Droid.Resource.Layout.profile_tickets)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            // Both shades are resolved once from the application context; the callback below
            // captures them and reuses them for every row.
            var lightTuneColor = new Android.Graphics.Color(ContextCompat.GetColor(Android.App.Application.Context, Droid.Resource.Color.cell_light_gray));
            var darkTuneColor = new Android.Graphics.Color(ContextCompat.GetColor(Android.App.Application.Context, Droid.Resource.Color.cell_dark_gray));

            var listView = view.FindViewById<MvxRecyclerView>(Droid.Resource.Id.profile_tickets_recyclerview);
            listView.Adapter = new TuneCellAdapter(BindingContext)
            {
                TuneCell = (viewHolder, position) =>
                {
                    // Even positions, starting at 0, are light and odd ones are dark: 0 is light,
                    // 1 dark, 2 light. Unlike the root purchases list, the first row is striped
                    // too.
                    var color = (position & 1) == 0 ? lightTuneColor : darkTuneColor;
                    var root = viewHolder.ItemView;
                    // Each row layout must contain a RelativeLayout with this id for the colour to
                    // be applied.
                    var cell = root.FindViewById<RelativeLayout>(Droid.Resource.Id.profile_ticket_match_cell_root);
                    cell.SetBackgroundColor(color);
                }
            };

            return view;
        }
    }
}
