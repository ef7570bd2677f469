/*
 * Shows ticket info from the profile_ticket_info layout. Apart from the layout, it sets up the
 * same adapter as the ticket details screen.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Profile.Tickets;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Tickets
{
    public class ProfileTicketInfoFragment : CommonFragment<ProfileTicketInfoViewModel>
    {
        public ProfileTicketInfoFragment() : base(Droid.Resource.Layout.profile_ticket_info)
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

            var listView = view.FindViewById<MvxRecyclerView>(Droid.Resource.Id.profile_tickets_recyclerview);
            // This must run after the base call, because the recycler only exists in the view
            // built there. The adapter binds its cells through the fragment's own BindingContext.
            listView.Adapter = new ProfileTicketAdapter(BindingContext);

            return view;
        }
    }
}
