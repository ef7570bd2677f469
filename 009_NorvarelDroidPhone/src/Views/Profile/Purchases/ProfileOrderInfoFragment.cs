/*
 * Shows one order's details. After the base builds the profile_purchase_info view, its recycler
 * gets a ProfileOrderInfoAdapter that shares the fragment's binding context and receives a header
 * layout and a layout for each number cell.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Profile.Purchases;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Purchases
{
    public class ProfileOrderInfoFragment : CommonFragment<ProfileOrderInfoViewModel>
    {
        public ProfileOrderInfoFragment() : base(Droid.Resource.Layout.profile_purchase_info)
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
            // follow that call. Passing BindingContext lets the adapter's cells bind against this
            // screen's view model.
            listView.Adapter = new ProfileOrderInfoAdapter(BindingContext, Droid.Resource.Layout.profile_purchase_info_header, Droid.Resource.Layout.profile_purchase_info_number_cell);

            return view;
        }
    }
}
