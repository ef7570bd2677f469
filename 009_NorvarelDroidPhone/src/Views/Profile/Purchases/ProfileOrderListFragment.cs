/*
 * Shows the order list. The base builds profile_purchases, then the recycler gets a
 * TuneCellAdapter whose TuneCell callback restyles the price text of each cell it binds.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Profile.Purchases;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Purchases
{
    public class ProfileOrderListFragment : CommonFragment<ProfileOrderListViewModel>
    {
        public ProfileOrderListFragment() : base(Droid.Resource.Layout.profile_purchases)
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
            // The adapter shares the fragment's BindingContext. The recycler must be found in the
            // view returned by the base call above.
            listView.Adapter = new TuneCellAdapter(BindingContext)
            {
                TuneCell = (viewHolder, position) =>
                {
                    var priceTextView = viewHolder.ItemView.FindViewById<TextView>(Droid.Resource.Id.profile_purchases_cell_price);
                    // Strike-through is OR-ed into the existing paint flags, so the other flags
                    // stay set. Repeating it on a recycled cell changes nothing, and every row
                    // gets it whatever its position.
                    priceTextView.PaintFlags |= Android.Graphics.PaintFlags.StrikeThruText;
                }
            };

            return view;
        }
    }
}
