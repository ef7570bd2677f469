/*
 * Flattens play-off groups, each made of stages that contain series, into one list of series for a
 * RecyclerView, with an optional header row at position 0. SetItemsSourceWithFlats walks groups
 * and then stages, recording where each group and each stage begins, with titles, and where each
 * ends. GetItemViewType combines three markers (group start, stage start, group end) into seven
 * distinct view types. OnBindViewHolder then shows the group title, stage title, dividers and
 * end-of-group spacer that fit the item. Header handling mirrors the other grouped adapters:
 * positions are shifted by one when UseHeader is set, and GetViewPosition shifts them back.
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
using Norvarel.Core.ViewModels.Championship.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Norvarel.Droid.Phone.Adapters
{
    public class ChampionshipPlayOffAdapter : CommonAdapter
    {
        /// <summary>
        /// Negative constants keep every combined item type apart from header layout ids, which are
        /// zero or more.
        /// </summary>
        private const int ItemWithGroupViewType = -40;
        private const int ItemWithStageViewType = -50;
        private const int ItemWithFooterViewType = -60;
        private const int ItemWithGroupAndStageViewType = -70;
        private const int ItemWithGroupAndFooterViewType = -80;
        private const int ItemWithStageAndFooterViewType = -90;
        private const int ItemWithAllViewTypes = -100;

        private int headerLayout;
        public bool UseHeader { get; set; }

        /// <summary>
        /// A value of zero or more enables the header; a negative value is ignored and cannot turn
        /// UseHeader off.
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
        /// Counts the header row only when UseHeader is set and either there are series or
        /// ShowHeaderWhenEmpty is true. For example, 4 series with a header gives 5.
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
        /// Flat indices that close a group; these drive the end-of-group spacer and divider.
        /// </summary>
        private HashSet<int> _lastItemsInGroups = new HashSet<int>();
        private HashSet<int> _lastItemsInStages = new HashSet<int>();
        /// <summary>
        /// Flat index of the first series of each non-empty group, mapped to the group title.
        /// </summary>
        private Dictionary<int, string> _firstItemsInGroups = new Dictionary<int, string>();
        /// <summary>
        /// Flat index of the first series of each non-empty stage, mapped to the stage title.
        /// </summary>
        private Dictionary<int, string> _firstItemsInStages = new Dictionary<int, string>();

        public ChampionshipPlayOffAdapter(IMvxBindingContext bindingContext, int headerLayout = -1) : base((IMvxAndroidBindingContext)bindingContext)
        {
            if (headerLayout > -1)
                HeaderLayout = headerLayout;
        }

        /// <summary>
        /// Position 0 is the header only while ItemCount includes it.
        /// </summary>
        protected virtual bool IsHeaderPosition(int position)
        {
            return position == 0 && (ShowHeaderWhenEmpty || ItemsSource.Count() > 0);
        }

        public override int GetItemViewType(int position)
        {
            // The header maps to flat index -1, which none of the maps contain.
            int itemsSourcePosition = position - (UseHeader ? 1 : 0);

            if (UseHeader && IsHeaderPosition(position))
                return HeaderLayout;

            bool marked = _firstItemsInGroups.ContainsKey(itemsSourcePosition);
            bool stageMarked = _firstItemsInStages.ContainsKey(itemsSourcePosition);
            bool lastInGroup = _lastItemsInGroups.Contains(itemsSourcePosition);

            // The most specific combinations are tested first, so an item that is group start,
            // stage start and group end gets ItemWithAllViewTypes rather than one of the partial
            // types. Group G with stage S1 (2 series) and stage S2 (1 series) gives -70 at flat
            // index 0, the plain base type at 1, and -90 at 2.
            if (marked && stageMarked && lastInGroup)
                return ItemWithAllViewTypes;

            if (marked && stageMarked)
                return ItemWithGroupAndStageViewType;

            if (marked && lastInGroup)
                return ItemWithGroupAndFooterViewType;

            if (stageMarked && lastInGroup)
                return ItemWithStageAndFooterViewType;

            if (marked)
                return ItemWithGroupViewType;

            if (stageMarked)
                return ItemWithStageViewType;

            if (lastInGroup)
                return ItemWithFooterViewType;

            // Series with no marker use the base adapter's type for their flat index.
            return base.GetItemViewType(itemsSourcePosition);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            int itemsSourcePosition = position - (UseHeader ? 1 : 0);

            // Computed once and used to exclude the header from all group, stage and footer
            // styling below.
            bool header = UseHeader && IsHeaderPosition(position);

            if (header)
                ((IMvxRecyclerViewHolder)holder).DataContext = BindingContext.DataContext;

            bool marked = _firstItemsInGroups.ContainsKey(itemsSourcePosition) && !header;
            bool stageMarked = _firstItemsInStages.ContainsKey(itemsSourcePosition) && !header;
            bool lastInGroup = _lastItemsInGroups.Contains(itemsSourcePosition) && !header;

            // A group start shows the group title and the divider at the divider's layout height.
            if (marked)
            {
                string title = _firstItemsInGroups[itemsSourcePosition];

                var text = holder.ItemView.FindViewById<Android.Widget.TextView>(Resource.Id.text);
                text.Visibility = ViewStates.Visible;
                text.Text = title;

                holder.ItemView.FindViewById(Resource.Id.divider).Visibility = ViewStates.Visible;

            }

            // A stage that does not also open a group gets a thinner 5 dp divider above its stage
            // title. When it does open a group, the group divider is left as set above.
            if (stageMarked)
            {
                string title = _firstItemsInStages[itemsSourcePosition];

                if (!marked)
                {
                    var divider = holder.ItemView.FindViewById(Resource.Id.divider);
                    divider.Visibility = ViewStates.Visible;
                    divider.LayoutParameters.Height = 5.DpToPx();
                }

                var text = holder.ItemView.FindViewById<Android.Widget.TextView>(Resource.Id.stage_title);
                text.Visibility = ViewStates.Visible;
                text.Text = title;
            }

            // Rows with neither title have their divider hidden.
            if (!marked && !stageMarked && !header)
                holder.ItemView.FindViewById(Resource.Id.divider).Visibility = ViewStates.Gone;

            // All styling here happens at bind time rather than in OnCreateViewHolder. The last
            // series of a group gets an 83 dp spacer and a visible divider.
            if (lastInGroup)
            {
                holder.ItemView.FindViewById(Resource.Id.last_in_block).LayoutParameters.Height = 83.DpToPx();
                holder.ItemView.FindViewById(Resource.Id.isDivider).Visibility = ViewStates.Visible;
            }

            // The base adapter binds the series at its flat index.
            base.OnBindViewHolder(holder, itemsSourcePosition);
        }

        /// <summary>
        /// Inflates the header layout with a binding context built from the parent, then hands the
        /// holder to TuneHeaderView before returning it.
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
            // The header is recognised by its view type equalling the stored layout id. Every
            // other type uses the base holder unchanged.
            if (UseHeader && viewType == headerLayout)
            {
                return CreateHeaderViewHolder(parent, viewType);
            }
            else
            {
                RecyclerView.ViewHolder holder = base.OnCreateViewHolder(parent, viewType);
                return holder;
            }
        }

        /// <summary>
        /// Shifts base positions up by one when a header is shown, so the base adapter's change
        /// notifications address the right rows.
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

        // Нужен, чтобы разным стадиям и группам убирать разделитель, и чтобы заполнять заголовки
        private void SetItemsSourceWithFlats(IEnumerable value)
        {
            // A repeated source is ignored, and null clears the base source without rebuilding the
            // maps.
            if (value == base.ItemsSource) return;

            if (value == null)
            {
                base.ItemsSource = null;
                return;
            }

            // Fresh maps are created so that no marker from a previous source remains.
            _lastItemsInGroups = new HashSet<int>();
            _lastItemsInStages = new HashSet<int>();
            _firstItemsInGroups = new Dictionary<int, string>();
            _firstItemsInStages = new Dictionary<int, string>();

            var items = new List<ChampionshipSeriesItemVM>();

            // Expects a MvxObservableCollection of play-off groups. groupItemsCount is taken
            // before the stages are added, so the group start is the index of its first series
            // across all of its stages.
            var array = value as MvxObservableCollection<ChampionshipPlayOffItemVM>;
            foreach (var group in array)
            {
                var groupItemsCount = items.Count;

                foreach (var stage in group.Stages)
                {
                    var stageItemsCount = items.Count;
                    items.AddRange(stage.Series);

                    // The count check skips empty stages at the very start. A later empty stage
                    // adds no title but re-adds the previous last index, which the set ignores.
                    if (items.Count > 0)
                    {
                        if (stageItemsCount < items.Count)
                            _firstItemsInStages.Add(stageItemsCount, stage.Title);

                        _lastItemsInStages.Add(items.Count - 1);
                    }
                }

                // The group's last index is taken after all its stages, so it is the final series
                // of the group's last non-empty stage.
                if (items.Count > 0)
                {
                    if (groupItemsCount < items.Count)
                        _firstItemsInGroups.Add(groupItemsCount, group.Title);

                    _lastItemsInGroups.Add(items.Count - 1);
                }
            }

            base.ItemsSource = items;
        }
    }
}
