/*
 * Shows the root purchases list. The base builds profile_purchases_root, two gray shades are
 * resolved once for each view creation, and a recycler adapter with a footer layout stripes the
 * rows as they bind.
 */
using Android.OS;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Profile.Purchases;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Purchases
{
    public class ProfilePurchasesFragment : CommonFragment<ProfilePurchasesViewModel>
    {
        public ProfilePurchasesFragment() : base(Droid.Resource.Layout.profile_purchases_root)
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

            // The colours are read once here from the application context, not once per row, so
            // the binding callback only reuses these two captured values.
            var lightTuneColor = new Android.Graphics.Color(ContextCompat.GetColor(Android.App.Application.Context, Droid.Resource.Color.cell_light_gray));
            var darkTuneColor = new Android.Graphics.Color(ContextCompat.GetColor(Android.App.Application.Context, Droid.Resource.Color.cell_dark_gray));

            var listView = view.FindViewById<MvxRecyclerView>(Droid.Resource.Id.profile_tickets_recyclerview);
            listView.Adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Droid.Resource.Layout.profile_purchases_root_footer, -1)
            {
                TuneHolderOnBind = (viewHolder, position) =>
                {
                    // Position 0 keeps the background its layout gives it and gets no stripe.
                    if (position == 0)
                        return;

                    // Odd positions get the light shade and even positions from 2 upward get the
                    // dark one: position 1 is light, 2 is dark, 3 is light.
                    var color = (position & 1) == 1 ? lightTuneColor : darkTuneColor;
                    var root = viewHolder.ItemView;
                    // Each striped row layout is expected to contain a LinearLayout with this id;
                    // only its background is recoloured.
                    var cell = root.FindViewById<LinearLayout>(Droid.Resource.Id.profile_ticket_match_cell_root);
                    cell.SetBackgroundColor(color);
                }
            };

            return view;
        }
    }
}
