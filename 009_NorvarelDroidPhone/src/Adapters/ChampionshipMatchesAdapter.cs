/*
 * Flattens a collection of match groups into one list for a RecyclerView. It records which flat
 * index opens each group, along with its title, and which index closes it, and it can put an
 * optional header row at position 0. SetItemsSourceWithFlats builds the flat list and both index
 * maps. GetItemViewType reads those maps to give group starts, group ends or both their own view
 * types, OnCreateViewHolder styles footer rows, and OnBindViewHolder fills in titles. When a
 * header is used, each RecyclerView position is shifted down by one before the maps or the base
 * adapter see it, and GetViewPosition shifts back the other way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Norvarel.Droid.Phone.Adapters
{
    public class ChampionshipMatchesAdapter : CommonAdapter
    {
        /// <summary>
        /// These item view types are negative, so they can never equal a header layout resource id,
        /// because HeaderLayout only accepts values of zero or more.
        /// </summary>
        private const int ItemWithHeaderViewType = -40;
        private const int ItemWithFooterViewType = -50;
        private const int ItemWithBothViewType = -60;

        private int headerLayout;
        public bool UseHeader { get; set; }

        /// <summary>
        /// A value of zero or more also turns UseHeader on. A negative value is ignored and leaves
        /// both the layout and UseHeader unchanged, so this property cannot switch the header off.
        /// </summary>
        public int HeaderLayout
        {
            get
            {
                return headerLayout;
            }
            set
            {
                if (value >= 0)
                {
                    UseHeader = true;
                    headerLayout = value;
                }
            }
        }

        public bool ShowHeaderWhenEmpty { get; set; } = true;

        public Action<MvxRecyclerViewHolder> TuneHeaderView { get; set; }

        public Action ItemsChanged { get; set; }

        public override IEnumerable ItemsSource
        {
            get { return base.ItemsSource; }
            set { SetItemsSourceWithFlats(value); }
        }

        /// <summary>
        /// Adds one row for the header when UseHeader is set and either there are items or
        /// ShowHeaderWhenEmpty is true. For example, a header with 5 flat items gives 6, while no
        /// items with ShowHeaderWhenEmpty false gives 0.
        /// </summary>
        public override int ItemCount
        {
            get
            {
                var count = ItemsSource.Count();

                if (count > 0)
                    count += UseHeader ? 1 : 0;
                else if (ShowHeaderWhenEmpty)
                    count += UseHeader ? 1 : 0;

                return count;
            }
        }

        /// <summary>
        /// Flat indices that close a group, replaced on every new items source.
        /// </summary>
        private HashSet<int> _lastItemsInGroups = new HashSet<int>();
        /// <summary>
        /// Flat index of the first item of each non-empty group, mapped to that group's title.
        /// </summary>
        private Dictionary<int, string> _firstItemsInGroups = new Dictionary<int, string>();

        public ChampionshipMatchesAdapter(IMvxBindingContext bindingContext, int headerLayout = -1) : base((IMvxAndroidBindingContext)bindingContext)
        {
            if (headerLayout > -1)
                HeaderLayout = headerLayout;
        }

        /// <summary>
        /// Only position 0 can be the header, and only while ItemCount counts a header row.
        /// </summary>
        protected virtual bool IsHeaderPosition(int position)
        {
            return position == 0 && (ShowHeaderWhenEmpty || ItemsSource.Count() > 0);
        }

        public override int GetItemViewType(int position)
        {
            // With a header, RecyclerView position 3 becomes flat index 2, and the header itself
            // maps to -1, which is in neither map.
            int itemsSourcePosition = position - (UseHeader ? 1 : 0);

            // The header's view type is its layout resource id, which OnCreateViewHolder
            // recognises and inflates directly.
            if (UseHeader && IsHeaderPosition(position))
                return HeaderLayout;

            bool marked = _firstItemsInGroups.ContainsKey(itemsSourcePosition);
            bool lastInGroup = _lastItemsInGroups.Contains(itemsSourcePosition);

            // A one-item group is both first and last, so it needs a type that carries both the
            // title and the footer styling.
            if (marked && lastInGroup)
                return ItemWithBothViewType;

            if (marked)
                return ItemWithHeaderViewType;

            if (lastInGroup)
                return ItemWithFooterViewType;

            return base.GetItemViewType(itemsSourcePosition);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            int itemsSourcePosition = position - (UseHeader ? 1 : 0);
            bool marked = _firstItemsInGroups.ContainsKey(itemsSourcePosition);

            // The header row is bound to the adapter's own DataContext instead of to an item.
            if (UseHeader && IsHeaderPosition(position))
                ((IMvxRecyclerViewHolder)holder).DataContext = BindingContext.DataContext;
            else if (marked)
            {
                var title = _firstItemsInGroups[itemsSourcePosition];

                // The title is set at bind time because it differs per group, while the view type
                // only says that a title is present.
                var text = holder.ItemView.FindViewById<Android.Widget.TextView>(Resource.Id.text);
                text.Visibility = ViewStates.Visible;
                text.Text = title;
            }

            // Passes the flat index, so the base adapter binds the item from the flattened list.
            base.OnBindViewHolder(holder, itemsSourcePosition);
        }

        /// <summary>
        /// Inflates the header layout with a new binding context built from the parent, then lets
        /// TuneHeaderView adjust the holder before it is returned.
        /// </summary>
        protected virtual RecyclerView.ViewHolder CreateHeaderViewHolder(ViewGroup parent, int viewType)
        {
            var bindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
            var itemView = bindingContext.BindingInflate(viewType, parent, false);

            var holder = new MvxRecyclerViewHolder(itemView, bindingContext);
            TuneHeaderView?.Invoke(holder);

            return holder;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            if (UseHeader && viewType == headerLayout)
            {
                return CreateHeaderViewHolder(parent, viewType);
            }
            else
            {
                RecyclerView.ViewHolder holder = base.OnCreateViewHolder(parent, viewType);

                bool both = viewType == ItemWithBothViewType;

                // Footer styling is applied once, when the holder is created. RecyclerView reuses
                // holders only within the same view type, so every footer or both holder keeps the
                // 112 dp spacer and the visible divider.
                if (viewType == ItemWithFooterViewType || both)
                {
                    holder.ItemView.FindViewById(Resource.Id.last_in_block).LayoutParameters.Height = 112.DpToPx();
                    holder.ItemView.FindViewById(Resource.Id.isDivider).Visibility = ViewStates.Visible;
                }

                return holder;
            }
        }

        /// <summary>
        /// Adds the header offset to the position the base adapter computes, so the changes it
        /// reports line up with the rows actually shown.
        /// </summary>
        protected override int GetViewPosition(object item)
        {
            int position = base.GetViewPosition(item);
            return position + (UseHeader ? 1 : 0);
        }

        protected override int GetViewPosition(int itemsSourcePosition)
        {
            int position = base.GetViewPosition(itemsSourcePosition);
            return position + (UseHeader ? 1 : 0);
        }

        // Нужен, чтобы разным группам убирать разделитель, и чтобы заполнять заголовки групп
        private void SetItemsSourceWithFlats(IEnumerable value)
        {
            // Assigning the same collection again does nothing, and null clears the base source
            // without rebuilding the maps.
            if (value == base.ItemsSource) return;

            if (value == null)
            {
                base.ItemsSource = null;
                return;
            }

            // New instances replace the old maps, so indices from an earlier source never carry
            // over.
            _lastItemsInGroups = new HashSet<int>();
            _firstItemsInGroups = new Dictionary<int, string>();

            var items = new List<IMatchItemVM>();

            // Groups A (2 items), B (empty) and C (3 items) give first = {0: A, 2: C} and last =
            // {1, 4}. B adds index 1 to last a second time, which the set ignores, and B gets no
            // title.
            var array = value as MvxObservableCollection<MatchGroupItemVM>;
            foreach (var group in array)
            {
                var itemsCount = items.Count;
                items.AddRange(group.Items);

                // Skipped while nothing has been collected yet, so empty groups at the start leave
                // no marks.
                if (items.Count > 0)
                {
                    if (itemsCount < items.Count)
                        _firstItemsInGroups.Add(itemsCount, group.Title);

                    _lastItemsInGroups.Add(items.Count - 1);
                }
            }

            // ItemsChanged fires only after a flattened list is assigned, not for null or for a
            // repeated source.
            base.ItemsSource = items;
            ItemsChanged?.Invoke();
        }
    }
}
