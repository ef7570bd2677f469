/*
 * Scrolls a history list to one chosen period once per visible session. A NotifyingAdapter reports
 * item changes to ItemsChanged, and OnResume calls it again with whatever items are already bound.
 * The loadedItems flag blocks further scrolling until OnPause clears it. The target is the first
 * selected item, or the last item when none is selected.
 */
using System.Collections;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Norvarel.Core.ViewModels.Club;
using Norvarel.Core.ViewModels.Club.Items;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Views.Club.Pages
{
    public class ClubHistoryFragment : Base.Fragments.CommonFragment<ClubHistoryViewModel>
    {
        /// <summary>
        /// True once the list has been scrolled since the last resume, and reset in OnPause.
        /// </summary>
        bool loadedItems;

        public ClubHistoryFragment() : base(Resource.Layout.fragment_club_history) { }

        MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView mvxrecyclerview;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            mvxrecyclerview = view.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.recyclerView);
            mvxrecyclerview.Adapter = new NotifyingAdapter(BindingContext)
            {
                ItemsChanged = ItemsChanged
            };

            return view;
        }

        public override void OnPause()
        {
            loadedItems = false;

            base.OnPause();
        }

        public override void OnResume()
        {
            base.OnResume();

            ItemsChanged(mvxrecyclerview.ItemsSource);
        }

        void ItemsChanged(IEnumerable items)
        {
            if (items == null)
            {
                return;
            }
            var historyItems = items as IEnumerable<HistoryPeriodItemVM>;
            if (historyItems == null || loadedItems)
            {
                return;
            }
            var list = new List<HistoryPeriodItemVM>(historyItems);
            // With five items and none selected, the index is -1 and becomes 4. An empty list
            // stays at -1 and leaves loadedItems false, so a later change can still scroll.
            var selectedIndex = list.FindIndex(item => item.IsSelected);
            if (selectedIndex < 0)
            {
                selectedIndex = list.Count - 1;
            }
            if (selectedIndex >= 0)
            {
                var layoutManager = mvxrecyclerview.GetLayoutManager() as LinearLayoutManager;
                // Places the target item 144dp below the list's top edge.
                layoutManager.ScrollToPositionWithOffset(selectedIndex, 144.DpToPx());
                loadedItems = true;
            }
        }
    }
}
