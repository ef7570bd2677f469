/*
 * Shows help topics grouped under titles as one flat list. Assigning ItemsSource flattens each
 * group's items into a single list. It records, by flat index, where each group starts (with its
 * title) and where it ends. Those records pick a view type for each position. Holders created for
 * group-ending types get a 10dp bottom margin and a visible divider, and binding shows the title
 * block on group-starting positions before the base binding runs.
 */
using System.Collections;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Help.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Adapters
{
    public class HelpTopicsAdapter : CommonAdapter
    {
        /// <summary>
        /// View types for rows that start a group, end one, or both. Separate types keep holders
        /// with these layout changes from being reused for ordinary rows.
        /// </summary>
        private const int ItemWithHeaderViewType = -40;
        private const int ItemWithFooterViewType = -50;
        private const int ItemWithBothViewType = -60;

        public override IEnumerable ItemsSource
        {
            get => base.ItemsSource;
            set => SetItemsSourceWithFlats(value);
        }

        /// <summary>
        /// Flat indices of the final item of each non-empty group; the dictionary below maps each
        /// group's first flat index to its title.
        /// </summary>
        private HashSet<int> _lastItemsInGroup = new HashSet<int>();
        private Dictionary<int, string> _firstItemsInGroups = new Dictionary<int, string>();

        public HelpTopicsAdapter(IMvxBindingContext bindingContext) : base((IMvxAndroidBindingContext)bindingContext) { }

        public override int GetItemViewType(int position)
        {
            var isFirstInGroup = _firstItemsInGroups.ContainsKey(position);
            var isLastInGroup = _lastItemsInGroup.Contains(position);

            // A one-item group is both first and last, so this case is tested before the single
            // cases.
            if (isFirstInGroup && isLastInGroup) return ItemWithBothViewType;
            if (isFirstInGroup) return ItemWithHeaderViewType;
            if (isLastInGroup) return ItemWithFooterViewType;

            return base.GetItemViewType(position);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var isFirstInGroup = _firstItemsInGroups.ContainsKey(position);

            // Only positions with a group-starting view type reach this branch, so a holder whose
            // title block was shown is reused only for another first item and needs no reset.
            if (isFirstInGroup)
            {
                var text = _firstItemsInGroups[position];
                holder.ItemView.FindViewById(Resource.Id.HelpGroupContainer).Visibility = ViewStates.Visible;
                holder.ItemView.FindViewById<TextView>(Resource.Id.HelpGroupTitle).Text = text;
            }

            base.OnBindViewHolder(holder, position);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holder = base.OnCreateViewHolder(parent, viewType);

            var isBoth = viewType == ItemWithBothViewType;
            // Applied once at creation, since the view type means this holder only serves
            // group-ending positions.
            if (viewType == ItemWithFooterViewType || isBoth)
            {
                var lp = holder.ItemView.FindViewById(Resource.Id.HelpContainer).LayoutParameters as ViewGroup.MarginLayoutParams;
                lp.BottomMargin = 10.DpToPx();
                holder.ItemView.FindViewById(Resource.Id.ContactDoubleLine).Visibility = ViewStates.Visible;
            }

            return holder;
        }

        private void SetItemsSourceWithFlats(IEnumerable value)
        {
            // Same reference: keep the existing flattening instead of rebuilding it.
            if (value == ItemsSource) return;

            if (value == null)
            {
                base.ItemsSource = null;
                return;
            }

            // New collections so that indices from the previous source don't linger.
            _lastItemsInGroup = new HashSet<int>();
            _firstItemsInGroups = new Dictionary<int, string>();

            var list = new List<TopicItemVM>();

            foreach (var groupItem in value as MvxObservableCollection<TopicGroupItemVM>)
            {
                var oldCount = list.Count;

                list.AddRange(groupItem.Items);
                // Example: groups A (2 items), B (empty) and C (1 item) give starts {0: A, 2: C}
                // and ends {1, 2}. Empty B adds no start and re-adds 1, which the set ignores, and
                // index 2 gets the both type.
                if (list.Count > 0)
                {
                    if (oldCount < list.Count)
                    {
                        _firstItemsInGroups.Add(oldCount, groupItem.Title);
                    }
                    _lastItemsInGroup.Add(list.Count - 1);
                }
            }

            base.ItemsSource = list;
        }
    }
}
