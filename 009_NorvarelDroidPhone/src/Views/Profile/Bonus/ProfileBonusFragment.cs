/*
 * Shows the bonus screen as one list made of a top-up header, bonus groups whose inner row lists
 * use SelectionChangedCommand for taps, and a footer. The footer holds a second, snapping list of
 * shop items. While the screen is in front, the parent of MainActivity's toolbar is flattened to
 * zero elevation. Its original value is read in OnCreate and written back in OnPause and
 * OnDestroy. Elevation is touched only on API level 21 and above, where View.Elevation exists. The
 * shop list is created in the footer callback and kept in a field so its ItemsChanged callback can
 * scroll it.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Norvarel.Core.ViewModels.Profile.Bonus;
using Norvarel.Core.ViewModels.Profile.Bonus.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;
using System;

namespace Norvarel.Droid.Phone.Views.Profile.Bonus
{
    public class ProfileBonusFragment : CommonFragment<ProfileBonusViewModel>
    {
        View toolbar;
        /// <summary>
        /// Elevation of the toolbar's parent before this screen changed it.
        /// </summary>
        float oldElevation;

        MvxRecyclerView shopList;

        public ProfileBonusFragment()
            : base(Resource.Layout.fragment_profile_bonus)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            toolbar = (Activity as MainActivity)?.Toolbar?.Parent as View;
            if (toolbar != null && (int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                oldElevation = toolbar.Elevation;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            var list = view.FindViewById<MvxRecyclerView>(Resource.Id.list);
            list.Adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Resource.Layout.item_profile_bonus, Resource.Layout.fragment_profile_bonus_shop)
            {
                // A group lists its rows in its own list; a tap on a row there runs the screen's
                // selection, which opens a match.
                TuneHolderOnBind = (viewHolder, position) =>
                {
                    // Holders whose layout has no bonus_group_list are left as they are.
                    var rows = viewHolder.ItemView.FindViewById<MvxRecyclerView>(Resource.Id.bonus_group_list);
                    if (rows != null)
                        rows.ItemClick = ViewModel.SelectionChangedCommand;
                },
                TuneHeaderView = viewHolder =>
                {
                    var item = viewHolder.ItemView.FindViewById<TextView>(Resource.Id.item_bonus_header_top_up_text);
                    item.SetAllCaps(true);
                },
                TuneFooterView = viewHolder =>
                {
                    // Stored in the field so ItemsChanged can reach this list after the callback
                    // returns.
                    shopList = viewHolder.ItemView.FindViewById<MvxRecyclerView>(Resource.Id.list);
                    // The same shop item layout serves as both header and footer of the inner
                    // list, so position 0 and the last position are not shop items.
                    shopList.Adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Resource.Layout.item_profile_bonus_shop_item, Resource.Layout.item_profile_bonus_shop_item)
                    {
                        TuneHolderOnBind = (viewHolder2, position) =>
                        {
                            // Skips the header and footer slots. With three shop items, positions
                            // 1 to 3 get the strike-through while 0 and 4 are skipped. With
                            // ShopItems null, position 1 is the footer and is skipped as well.
                            if (position == 0 || (!ViewModel.ShopItems.IsNullOrEmpty() && position == ViewModel.ShopItems.Count + 1) || ViewModel.ShopItems == null && position == 1)
                            {
                                return;
                            }

                            var itemText = viewHolder2.ItemView.FindViewById<TextView>(Resource.Id.old_price);

                            if (itemText != null)
                            {
                                // The OR keeps the existing paint flags and adds strike-through to
                                // the old price.
                                itemText.PaintFlags |= Android.Graphics.PaintFlags.StrikeThruText;
                            }
                        },
                        ItemsChanged = () =>
                        {
                            // Returns unless the items are a non-empty MvxObservableCollection of
                            // ProfileShopItemVM, so position 1, the first item after the header,
                            // always exists.
                            if  (!(shopList?.Adapter?.ItemsSource is MvvmCross.ViewModels.MvxObservableCollection<ProfileShopItemVM> collection) ||
                                collection.Count <= 0)
                            {
                                return;
                            }

                            (shopList?.GetLayoutManager() as LinearLayoutManager)?.ScrollToPosition(1);
                        }
                    };

                    // LinearSnapHelper makes a fling settle with one shop item centred.
                    var startSnapHelper = new LinearSnapHelper();
                    startSnapHelper.AttachToRecyclerView(shopList);
                }
            };

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            ShowSupportActionBar();
            if (toolbar != null && (int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                // Flattens the toolbar while this screen is shown; OnPause writes the saved value
                // back.
                toolbar.Elevation = 0;
            }
        }

        public override void OnPause()
        {
            if (toolbar != null && (int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                toolbar.Elevation = oldElevation;
            }

            base.OnPause();
        }

        public override void OnDestroy()
        {
            if (toolbar != null)
            {
                if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
                {
                    toolbar.Elevation = oldElevation;
                }

                // Writes the saved elevation back once more, then releases the reference to the
                // activity's view.
                toolbar = null;
            }

            base.OnDestroy();
        }
    }
}
