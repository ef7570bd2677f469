/*
 * Flattens statistics categories, each holding a list of parameters, into one list of parameters
 * for a RecyclerView, with an optional header row at position 0. SetItemsSourceWithFlats records
 * the flat index that opens each category, mapped to its name, and the index that closes it.
 * GetItemViewType uses these to pick start, end or both types. OnCreateViewHolder styles end rows,
 * and OnBindViewHolder writes the category name into the first row of each category. When a header
 * is used, RecyclerView positions are one higher than flat indices, and GetViewPosition converts
 * flat indices back.
 */
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;

using Norvarel.Core.ViewModels.Championship.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Norvarel.Droid.Phone.Adapters
{
    public class ChampionshipStatisticsAdapter : CommonAdapter
    {
        /// <summary>
        /// Negative so these types never clash with a header layout id, which must be zero or more.
        /// </summary>
        private const int ItemWithHeaderViewType = -40;
        private const int ItemWithFooterViewType = -50;
        private const int ItemWithBothViewType = -60;

        private int headerLayout;
        public bool UseHeader { get; set; }

        /// <summary>
        /// Assigning zero or more turns UseHeader on. Negative values are ignored.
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

        public override IEnumerable ItemsSource
        {
            get { return base.ItemsSource; }
            set { SetItemsSourceWithFlats(value); }
        }

        /// <summary>
        /// For example, 7 parameters plus a header gives 8. With no parameters, the header row is
        /// counted only if ShowHeaderWhenEmpty is true.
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
        /// Flat indices of the last parameter of each category.
        /// </summary>
        private HashSet<int> _lastItemsInGroups = new HashSet<int>();
        /// <summary>
        /// Flat index of the first parameter of each non-empty category, mapped to the category
        /// name.
        /// </summary>
        private Dictionary<int, string> _firstItemsInGroups = new Dictionary<int, string>();

        public ChampionshipStatisticsAdapter(IMvxBindingContext bindingContext, int headerLayout = -1) : base((IMvxAndroidBindingContext)bindingContext)
        {
            if (headerLayout > -1)
                HeaderLayout = headerLayout;
        }

        /// <summary>
        /// The header can only sit at position 0, and only while ItemCount includes it.
        /// </summary>
        protected virtual bool IsHeaderPosition(int position)
        {
            return position == 0 && (ShowHeaderWhenEmpty || ItemsSource.Count() > 0);
        }

        public override int GetItemViewType(int position)
        {
            // For example, with a header, position 1 is flat index 0, the first parameter of the
            // first category.
            int itemsSourcePosition = position - (UseHeader ? 1 : 0);

            if (UseHeader && IsHeaderPosition(position))
                return HeaderLayout;

            bool marked = _firstItemsInGroups.ContainsKey(itemsSourcePosition);
            bool lastInGroup = _lastItemsInGroups.Contains(itemsSourcePosition);

            // A category with one parameter is both start and end, so it gets the combined type.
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

            // The header binds to the adapter's own DataContext. Other rows that start a category
            // get the name shown in their text view.
            if (UseHeader && IsHeaderPosition(position))
                ((IMvxRecyclerViewHolder)holder).DataContext = BindingContext.DataContext;
            else if (marked)
            {
                var title = _firstItemsInGroups[itemsSourcePosition];

                var text = holder.ItemView.FindViewById<Android.Widget.TextView>(Resource.Id.text);
                text.Visibility = ViewStates.Visible;
                text.Text = title;
            }

            // The base adapter binds the parameter at its flat index.
            base.OnBindViewHolder(holder, itemsSourcePosition);
        }

        /// <summary>
        /// Builds the header holder with its own binding context on the parent's context and passes
        /// it to TuneHeaderView for adjustment.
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

                // RecyclerView reuses a holder only for the same view type, so the 66 dp spacer
                // and visible divider set here stay with every footer or both holder.
                bool both = viewType == ItemWithBothViewType;

                if (viewType == ItemWithFooterViewType || both)
                {
                    holder.ItemView.FindViewById(Resource.Id.last_in_block).LayoutParameters.Height = 66.DpToPx();
                    holder.ItemView.FindViewById(Resource.Id.isDivider).Visibility = ViewStates.Visible;
                }

                return holder;
            }

        }

        /// <summary>
        /// Adds the header offset to base positions so that change notifications match the
        /// displayed rows.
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

        // Нужен, чтобы разным групепам убирать разделитель, и чтобы заполнять заголовки групп
        private void SetItemsSourceWithFlats(IEnumerable value)
        {
            // The same collection assigned again is a no-op, and null clears the base source while
            // leaving the maps as they were.
            if (value == base.ItemsSource) return;

            if (value == null)
            {
                base.ItemsSource = null;
                return;
            }

            _lastItemsInGroups = new HashSet<int>();
            _firstItemsInGroups = new Dictionary<int, string>();

            var items = new List<ChampionshipStatsParameterItemVM>();

            // Expects a MvxObservableCollection of statistics categories. Categories X (3
            // parameters) and Y (2 parameters) give first = {0: X, 3: Y} and last = {2, 4}.
            var array = value as MvxObservableCollection<ChampionshipStatsItemVM>;
            foreach (var group in array)
            {
                var itemsCount = items.Count;
                items.AddRange(group.Parameters);

                // Empty categories before the first parameter are skipped. Later empty ones get no
                // name, and their repeated last index is absorbed by the set.
                if (items.Count > 0)
                {
                    if (itemsCount < items.Count)
                        _firstItemsInGroups.Add(itemsCount, group.CategoryName);

                    _lastItemsInGroups.Add(items.Count - 1);
                }
            }

            base.ItemsSource = items;
        }
    }
}
