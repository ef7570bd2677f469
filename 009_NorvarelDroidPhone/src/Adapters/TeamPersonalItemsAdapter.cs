/*
 * Flattens a mixed list of person groups and ad entries into one RecyclerView list with no header.
 * Each group's members are added in order, with the group's first flat index mapped to its name
 * and its last index recorded, while ad entries are kept as single rows whose indices are
 * collected in a set. GetItemViewType turns these records into start, end, both or ad view types.
 * OnCreateViewHolder inflates a dedicated layout for ads and styles end rows, and OnBindViewHolder
 * writes group names.
 */
using MvvmCross.Binding.BindingContext;
using Android.Views;

using Android.Widget;

using Norvarel.Droid.Phone.Base;
using System.Collections;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Club.Items;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Norvarel.Droid.Phone.Base.Extensions;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels;

namespace Norvarel.Droid.Phone.Adapters
{
    public class TeamPersonalItemsAdapter : CommonAdapter
    {
        private const int ItemWithHeaderViewType = -40;
        private const int ItemWithFooterViewType = -50;
        private const int ItemWithBothViewType = -60;
        private const int ItemWithAdViewType = -70;

        public override IEnumerable ItemsSource
        {
            get { return base.ItemsSource; }
            set { SetItemsSourceWithFlats(value); }
        }

        /// <summary>
        /// Flat indices of each group's last member.
        /// </summary>
        private HashSet<int> _lastItemsInGroup = new HashSet<int>();
        private Dictionary<int, string> _firstItemsInGroups = new Dictionary<int, string>();
        /// <summary>
        /// Flat indices holding ad entries.
        /// </summary>
        private HashSet<int> _ads = new HashSet<int>();

        public TeamPersonalItemsAdapter(IMvxBindingContext bindingContext) : base((IMvxAndroidBindingContext)bindingContext)
        {
        }

        /// <summary>
        /// Positions are flat indices directly because there is no header row. Group markers are
        /// tested before the ad set, so they take precedence when both apply.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            bool marked = _firstItemsInGroups.ContainsKey(position);
            bool lastInGroup = _lastItemsInGroup.Contains(position);

            if (marked && lastInGroup)
                return ItemWithBothViewType;

            if (marked)
                return ItemWithHeaderViewType;

            if (lastInGroup)
                return ItemWithFooterViewType;

            if (_ads.Contains(position))
                return ItemWithAdViewType;

            return base.GetItemViewType(position);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            bool marked = _firstItemsInGroups.ContainsKey(position);

            // The group name goes into position_title on the first member of each group.
            if (marked)
            {
                var title = _firstItemsInGroups[position];

                var text = holder.ItemView.FindViewById<Android.Widget.TextView>(Resource.Id.position_title);
                text.Visibility = ViewStates.Visible;
                text.Text = title;
            }

            base.OnBindViewHolder(holder, position);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Ad rows get their own layout and binding context instead of the base adapter's item
            // template.
            if (viewType == ItemWithAdViewType)
            {
                var bindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
                var itemView = bindingContext.BindingInflate(Resource.Layout.block_cell_afcontainer, parent, false);

                var h = new MvxRecyclerViewHolder(itemView, bindingContext);

                return h;
            }

            RecyclerView.ViewHolder holder = base.OnCreateViewHolder(parent, viewType);

            bool both = viewType == ItemWithBothViewType;

            // End and both holders get a 98 dp spacer and a visible divider once at creation, and
            // keep them because RecyclerView reuses holders per view type.
            if (viewType == ItemWithFooterViewType || both)
            {
                holder.ItemView.FindViewById(Resource.Id.last_in_block).LayoutParameters.Height = 98.DpToPx();
                holder.ItemView.FindViewById(Resource.Id.isDivider).Visibility = ViewStates.Visible;
            }

            return holder;
        }

        // Нужен, чтобы разным группам убирать разделитель, и чтобы заполнять заголовки
        private void SetItemsSourceWithFlats(IEnumerable value)
        {
            // A repeated source is ignored, and null clears the base source without resetting the
            // maps.
            if (value == base.ItemsSource) return;

            if (value == null)
            {
                base.ItemsSource = null;
                return;
            }

            _lastItemsInGroup = new HashSet<int>();
            _firstItemsInGroups = new Dictionary<int, string>();
            _ads = new HashSet<int>();

            var items = new List<IAdFoxViewModel>();

            // Source [group A with 2 members, ad, group B with 1 member] gives items [a0, a1, ad,
            // b0], first = {0: A, 3: B}, last = {1, 3} and ads = {2}. Position 3 therefore gets
            // ItemWithBothViewType.
            var array = value as MvxObservableCollection<IAdFoxViewModel>;
            foreach (var item in array)
            {
                if (item is ClubPersonsGroupItemVM groupitem)
                {
                    var groupItemsCount = items.Count;
                    items.AddRange(groupitem.Items);

                    if (items.Count > 0)
                    {
                        if (groupItemsCount < items.Count)
                            _firstItemsInGroups.Add(groupItemsCount, groupitem.GroupName);

                        _lastItemsInGroup.Add(items.Count - 1);
                    }
                }
                else if (item.ItemType == AFItemType.Ad)
                {
                    // The ad's index is recorded before it is added, so it equals the index the ad
                    // receives.
                    _ads.Add(items.Count);
                    items.Add(item);
                }
            }

            base.ItemsSource = items;
        }
    }
}
