/*
 * RecyclerView adapter built on CommonAdapter that shows an optional header before the bound items
 * and an optional footer after them. The header and footer layout resource ids double as their
 * view types. Every source index is shifted by one while a header is in use, both for binding and
 * when collection-change events become range notifications. Header and footer holders are bound to
 * the adapter's binding DataContext rather than to an item. When a RefreshViewModel is supplied,
 * fetching an item near the end of the source runs its MoreCommand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Exceptions;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Droid.Phone.Base
{
    public class MvxRecyclerAdapterWithHeaderAndFooter : CommonAdapter
    {
        /// <summary>
        /// When this is null, GetItem never requests more data.
        /// </summary>
        private readonly RefreshViewModel refreshVM;

        /// <summary>
        /// Setting HeaderLayout or FooterLayout to a non-negative id turns these on. The setters
        /// never turn them off.
        /// </summary>
        public bool UseHeader { get; set; } = false;
        public bool UseFooter { get; set; } = false;

        public Action<RecyclerView.ViewHolder, int> ItemViewHolderBinder { get; set; } = null;
        public Func<ViewGroup, int, RecyclerView.ViewHolder> ItemViewHolderCreator { get; set; } = null;
        /// <summary>
        /// Runs after every bind, for header, footer and item holders alike, with the unshifted
        /// adapter position.
        /// </summary>
        public TuneHolderDelegate TuneHolderOnBind { get; set; } = null;

        /// <summary>
        /// With an empty source, these decide whether the footer and header still take a row.
        /// </summary>
        public bool ShowFooterWhenEmpty { get; set; } = true;
        public bool ShowHeaderWhenEmpty { get; set; } = true;

        private int headerLayout;
        /// <summary>
        /// Negative values are ignored, so the -1 constructor default leaves the header off. An
        /// item view type equal to this id would be created as a header holder in
        /// OnCreateViewHolder.
        /// </summary>
        public new int HeaderLayout
        {
            get => headerLayout;
            set
            {
                if (value >= 0)
                {
                    UseHeader = true;
                    headerLayout = value;
                }
            }
        }

        private int footerLayout;
        public new int FooterLayout
        {
            get => footerLayout;
            set
            {
                if (value >= 0)
                {
                    UseFooter = true;
                    footerLayout = value;
                }
            }
        }

        public override IEnumerable ItemsSource
        {
            get => base.ItemsSource;
            set
            {
                // ItemsChanged fires after the base setter, so handlers see the new source.
                base.ItemsSource = value;
                ItemsChanged?.Invoke();
            }
        }

        public Action<MvxRecyclerViewHolder> TuneHeaderView { get; set; }
        public Action<MvxRecyclerViewHolder> TuneFooterView { get; set; }
        public Action ItemsChanged { get; set; }

        /// <summary>
        /// Sets how close to the end of the source a GetItem call must come before more data is
        /// requested.
        /// </summary>
        const int LoadMoreOffset = 1;

        public MvxRecyclerAdapterWithHeaderAndFooter(IMvxBindingContext bindingContext, int headerLayout = -1, int footerLayout = -1, RefreshViewModel vm = null) : this(bindingContext, headerLayout, footerLayout)
        {
            refreshVM = vm;
        }

        public MvxRecyclerAdapterWithHeaderAndFooter(IMvxBindingContext bindingContext, int headerLayout = -1, int footerLayout = -1) : this(bindingContext)
        {
            if (headerLayout > -1)
            {
                HeaderLayout = headerLayout;
            }
            if (footerLayout > -1)
            {
                FooterLayout = footerLayout;
            }
        }

        /// <summary>
        /// The binding context must be an IMvxAndroidBindingContext, or the cast throws.
        /// </summary>
        public MvxRecyclerAdapterWithHeaderAndFooter(IMvxBindingContext bindingContext) : base((IMvxAndroidBindingContext)bindingContext)
        {

        }

        protected virtual bool IsHeaderPosition(int position)
        {
            // Position 0 is the header unless the source is empty and ShowHeaderWhenEmpty is
            // false. Callers check UseHeader.
            return position == 0 && (ShowHeaderWhenEmpty || ItemsSource.Count() > 0);
        }

        protected virtual bool IsFooterPosition(int position)
        {
            // The footer sits right after the last item. With 5 items and a visible header it is
            // at 5 + 1 = 6; without a header it is at 5.
            return position == ItemsSource.Count() + (UseHeader && (ShowHeaderWhenEmpty || ItemsSource.Count() > 0) ? 1 : 0);
        }

        public override int ItemCount
        {
            get
            {
                // With items, each enabled extra counts: 5 items plus header and footer gives 7.
                // With an empty source, an extra counts only if its ShowWhenEmpty flag is also
                // set, so the count is 0, 1 or 2.
                int res = ItemsSource.Count();
                if (res > 0)
                {
                    res += (UseFooter ? 1 : 0) + (UseHeader ? 1 : 0);
                }
                else
                {
                    if (ShowFooterWhenEmpty)
                    {
                        res += UseFooter ? 1 : 0;
                    }
                    if (ShowHeaderWhenEmpty)
                    {
                        res += UseHeader ? 1 : 0;
                    }
                }


                return res;
            }
        }

        public override int GetItemViewType(int position)
        {
            // Header and footer are tested before items. Item positions are shifted back by one,
            // so the base adapter sees source indexes.
            if (UseHeader && IsHeaderPosition(position))
                return HeaderLayout;
            if (UseFooter && IsFooterPosition(position))
                return FooterLayout;
            return base.GetItemViewType(position - (UseHeader ? 1 : 0));
        }

        public override void NotifyDataSetChanged(NotifyCollectionChangedEventArgs ev)
        {
            try
            {
                // Every source index passes through GetViewPosition, so notifications land one row
                // lower when a header is in use.
                switch (ev.Action)
                {

                    case NotifyCollectionChangedAction.Add:
                        // If the first new element is itself a sequence, it is treated as a batch.
                        // The source position of its first element is looked up, and the whole
                        // batch is announced as one inserted range.
                        if (ev.NewItems[0] is IEnumerable<object> newItems)
                        {
                            var firstItem = newItems.FirstOrDefault();
                            int viewPosition = GetViewPosition(firstItem);
                            NotifyItemRangeInserted(viewPosition, newItems.Count());
                        }
                        else
                        {
                            NotifyItemRangeInserted(GetViewPosition(ev.NewStartingIndex),
                                ev.NewItems.Count);
                        }
                        break;
                    case NotifyCollectionChangedAction.Move:
                        // Each moved element is announced as its own move, from its old to its new
                        // shifted position.
                        for (int i = 0; i < ev.NewItems.Count; i++)
                        {
                            NotifyItemMoved(GetViewPosition(ev.OldStartingIndex + i), GetViewPosition(ev.NewStartingIndex + i));
                        }

                        break;
                    case NotifyCollectionChangedAction.Replace:
                        NotifyItemRangeChanged(GetViewPosition(ev.NewStartingIndex),
                            ev.NewItems.Count);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        NotifyItemRangeRemoved(GetViewPosition(ev.OldStartingIndex),
                            ev.OldItems.Count);
                        break;
                    case NotifyCollectionChangedAction.Reset:
                        // Reset redraws every row, header and footer included.
                        NotifyDataSetChanged();
                        break;
                }
            }
            catch (Exception e)
            {
                // Exceptions thrown while notifying are logged as a warning through the
                // IoC-resolved logger and are not rethrown.
                Mvx.IoCProvider.Resolve<IMvxLog>().Warn(
                    "Exception masked during Adapter RealNotifyDataSetChanged {0}. Are you trying to update your collection from a background task? See http://goo.gl/0nW0L6\n" + e.ToLongString());
            }

        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Header and footer bindings read the adapter's DataContext, not a list item.
            if (UseHeader && holder is HeaderViewHolder)
            {
                ((IMvxRecyclerViewHolder)holder).DataContext = BindingContext.DataContext;
            }
            else if (UseFooter && holder is FooterViewHolder)
            {
                ((IMvxRecyclerViewHolder)holder).DataContext = BindingContext.DataContext;
            }
            else if (ItemViewHolderBinder == null)
            {
                // Item holders get the position minus the header slot, whether binding goes
                // through the base adapter or the custom binder.
                base.OnBindViewHolder(holder, position - (UseHeader ? 1 : 0));
            }
            else
            {
                ItemViewHolderBinder(holder, position - (UseHeader ? 1 : 0));
            }

            TuneHolderOnBind?.Invoke(holder, position);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // View types here are the layout ids returned by GetItemViewType, so the header and
            // footer ids are also the resources that get inflated.
            if (UseFooter && viewType == footerLayout)
            {
                return CreateFooterViewHolder(parent, viewType);
            }
            if (UseHeader && viewType == headerLayout)
            {
                return CreateHeaderViewHolder(parent, viewType);
            }
            // When a custom creator is set, it replaces base holder creation for every item view
            // type.
            if (ItemViewHolderCreator == null)
                return base.OnCreateViewHolder(parent, viewType);
            else
                return ItemViewHolderCreator(parent, viewType);
        }

        protected virtual RecyclerView.ViewHolder CreateFooterViewHolder(ViewGroup parent, int viewType)
        {
            // Each footer and header gets a fresh binding context that shares the adapter's
            // inflater holder.
            var bindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
            var itemBindingContext = bindingContext;
            var view = itemBindingContext.BindingInflate(viewType, parent, false);
            var ret = new FooterViewHolder(view, itemBindingContext);

            // Runs once per created holder. Rebinding an existing holder does not call it again.
            TuneFooterView?.Invoke(ret);
            return ret;
        }

        protected virtual RecyclerView.ViewHolder CreateHeaderViewHolder(ViewGroup parent, int viewType)
        {
            var bindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
            var itemBindingContext = bindingContext;
            var view = itemBindingContext.BindingInflate(viewType, parent, false);
            var ret = new HeaderViewHolder(view, itemBindingContext);

            TuneHeaderView?.Invoke(ret);
            return ret;
        }

        /// <summary>
        /// Both overloads add the header slot, mapping source positions to adapter positions: with
        /// a header, source index 2 is row 3.
        /// </summary>
        protected override int GetViewPosition(object item)
        {
            int position = base.GetViewPosition(item);
            return position + (UseHeader ? 1 : 0);
        }

        protected override int GetViewPosition(int itemsSourcePosition)
        {
            var position = base.GetViewPosition(itemsSourcePosition);
            return position + (UseHeader ? 1 : 0);
        }

        public override object GetItem(int viewPosition)
        {
            // With 10 items and LoadMoreOffset 1, any request for position 9 or higher runs
            // MoreCommand. This happens only if the view model can load more, is not already
            // loading, and the command's CanExecute allows it.
            if (refreshVM != null && viewPosition >= ItemsSource.Count() - LoadMoreOffset && refreshVM.CanLoadMore && !refreshVM.LoadingMore)
            {
                if (refreshVM.MoreCommand?.CanExecute() == true)
                {
                    refreshVM.MoreCommand?.Execute();
                }
            }
            return base.GetItem(viewPosition);
        }

        /// <summary>
        /// OnBindViewHolder recognises header and footer holders by these types.
        /// </summary>
        protected class FooterViewHolder : MvxRecyclerViewHolder
        {
            public FooterViewHolder(View itemView, IMvxAndroidBindingContext bindingContext) : base(itemView, bindingContext)
            {
            }
        }

        protected class HeaderViewHolder : MvxRecyclerViewHolder
        {
            public HeaderViewHolder(View itemView, IMvxAndroidBindingContext bindingContext) : base(itemView, bindingContext)
            {
            }
        }

        public delegate void TuneHolderDelegate(RecyclerView.ViewHolder viewHolder, int position);
    }
}
