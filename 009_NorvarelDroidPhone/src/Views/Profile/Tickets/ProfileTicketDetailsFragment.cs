/*
 * Shows a ticket's details. After the base builds profile_ticket_details, the recycler gets a
 * ProfileTicketAdapter that shares the fragment's binding context.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Profile.Tickets;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Tickets
{
    public class ProfileTicketDetailsFragment : CommonFragment<ProfileTicketDetailsViewModel>
    {
        public ProfileTicketDetailsFragment() : base(Droid.Resource.Layout.profile_ticket_details)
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
            // The recycler is looked up in the view the base call returned, so this step must
            // follow that call. The shared BindingContext lets the adapter's cells bind against
            // this screen's data.
            listView.Adapter = new ProfileTicketAdapter(BindingContext);

            return view;
        }
    }
}
