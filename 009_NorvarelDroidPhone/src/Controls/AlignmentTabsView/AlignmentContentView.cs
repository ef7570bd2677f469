/*
 * Shows a horizontally paging list whose scroll position drives a linked AlignmentTabsView.
 * Setting TabsView links the two views to each other, and Initialize installs a horizontal
 * LinearLayoutManager, a PagerSnapHelper and a scroll listener. On each scroll event the listener
 * turns the pixel offset into a page index and a fraction. It scrolls the tab strip by that
 * fraction of the current tab's width and marks the page nearest the viewport as selected. A touch
 * flag lets the state handler tell a settle that follows a touch from one that starts with no
 * touch, and only the latter skips the sync.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.Extensions;
using MvvmCross.DroidX.RecyclerView;
using Norvarel.Core.ViewModels._base.Items;
using Norvarel.Droid.Phone.Base.Listeners.RecyclerView;
using OnScrollListener = Norvarel.Droid.Phone.Base.Listeners.RecyclerView.OnScrollListener;

namespace Norvarel.Droid.Phone.Controls.AlignmentTabsView
{
    /// <summary>
    /// The registered Java name is the one layout XML must use to inflate this view.
    /// </summary>
    [Register("Norvarel.Droid.Phone.Controls.AlignmentContentView")]
    public class AlignmentContentView : MvxRecyclerView
    {
        private RecyclerView.OnScrollListener scrollListener;
        private SnapHelper snapHelper;

        private AlignmentTabsView tabsView;
        /// <summary>
        /// A non-null value gets its ContentView pointed back here; assigning null leaves the
        /// previous tab view still pointing at this view.
        /// </summary>
        public AlignmentTabsView TabsView
        {
            get => tabsView;
            set
            {
                tabsView = value;
                if (tabsView != null)
                {
                    tabsView.ContentView = this;
                }
            }
        }

        public AlignmentContentView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public AlignmentContentView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs,
            defStyle)
        {
            Initialize();
        }

        public AlignmentContentView(Context context, IAttributeSet attrs, int defStyle,
            IMvxRecyclerAdapter adapter) : base(context, attrs, defStyle, adapter)
        {
            Initialize();
        }

        /// <summary>
        /// This constructor skips Initialize, so a view created through it gets no layout manager,
        /// snap helper or scroll listener from this class.
        /// </summary>
        protected AlignmentContentView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        /// <summary>
        /// Set by each touch and cleared by SmoothScrollToPosition or by the first state change
        /// that leaves idle after the touch.
        /// </summary>
        private bool touched = false;

        void Initialize()
        {
            var layoutManager = new LinearLayoutManager(this.Context, LinearLayoutManager.Horizontal, false);
            SetLayoutManager(layoutManager);

            snapHelper = new PagerSnapHelper();
            snapHelper.AttachToRecyclerView(this);

            // Both listener lambdas capture these: scrollState is the latest reported state and
            // oldScrollState the one before it, with a touch-started change recorded as dragging.
            int scrollState = 0;
            int oldScrollState = 0;
            this.AddOnScrollListener(scrollListener = new Base.Listeners.RecyclerView.OnScrollListener((dx, dy) =>
                 {
                     // Settling straight out of idle is how a scroll with no touch before it shows
                     // up, and such a scroll is not mirrored into the tabs; a settle after a touch
                     // sees dragging as the old state and still syncs.
                     if (scrollState == RecyclerView.ScrollStateSettling && oldScrollState == RecyclerView.ScrollStateIdle)
                     {
                         // do nothing
                     }
                     else
                     {
                         if (ItemsSource == null) return;

                         int itemCount = ItemsSource.Count();
                         if (itemCount <= 0) return;

                         int offset = this.ComputeHorizontalScrollOffset();
                         // Each page is assumed to span exactly the inner width; a zero width, as
                         // before layout, skips the sync for this scroll event.
                         int width = MeasuredWidth - (PaddingLeft + PaddingRight);
                         if (width <= 0) return;
                         // With width 1000 and offset 2350, itemIndex is 2 and itemOffset is 0.35,
                         // so page 2 is 35% of the way towards page 3.
                         int itemIndex = offset / width;
                         float itemOffset = (float)(offset % width) / width;

                         if (ItemsSource.ElementAt(itemIndex) is not ITabItemVM firstItem) return;

                         // The tab strip moves by the same fraction of the current tab's own
                         // width: a 200-pixel tab gives -70, keeping tabs of unequal width in step
                         // with equal-width pages.
                         int fixOffset = AlignmentTabsView.GetItemWidth(Context, firstItem);

                         (TabsView?.GetLayoutManager() as LinearLayoutManager)?.ScrollToPositionWithOffset(itemIndex, (int)(-fixOffset * itemOffset));

                         // Adding half a width rounds to the nearest page: offset 2350 gives (2350
                         // + 500) / 1000 = 2, while 2600 gives 3.
                         int selectIndex = (offset + (width >> 1)) / width;
                         // Only the item at selectIndex ends up selected; items that are not
                         // ISelectableItemVM are left untouched.
                         for (int i = 0; i < itemCount; ++i)
                         {
                             if (ItemsSource.ElementAt(i) is ISelectableItemVM item)
                             {
                                 item.Selected = i == selectIndex;
                             }
                         }
                     }
                 }, newState =>
                {
                    // A change out of idle right after a touch is recorded as coming from dragging
                    // and consumes the flag, so the settle that follows keeps syncing the tabs.
                    if (scrollState == RecyclerView.ScrollStateIdle && touched)
                    {
                        oldScrollState = RecyclerView.ScrollStateDragging;
                        touched = false;
                    }
                    else
                    {
                        oldScrollState = scrollState;
                    }
                    scrollState = newState;
                }));
            Touch += RecyclerViewTouch;
        }

        private void RecyclerViewTouch(object sender, TouchEventArgs ev)
        {
            touched = true;
            // Leaving the event unhandled lets the RecyclerView's own touch handling still scroll
            // the list.
            ev.Handled = false;
        }

        public override void SmoothScrollToPosition(int position)
        {
            // Clearing the flag makes the coming change out of idle look like one with no touch,
            // so the listener leaves the tabs alone during this scroll.
            touched = false;

            // A page that is already selected is not scrolled to; with no ItemsSource the base
            // scroll runs.
            if (ItemsSource?.ElementAt(position) is ISelectableItemVM value
                && value.Selected)
            {
                // do nothing
            }
            else
            {
                base.SmoothScrollToPosition(position);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removes the listener and touch handler added in Initialize before the base view
                // is released.
                if (scrollListener != null)
                {
                    this.RemoveOnScrollListener(scrollListener);
                    scrollListener = null;
                }

                Touch -= RecyclerViewTouch;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Aligns an item's start edge with the padded start of the list rather than its center,
        /// and picks fling targets by which side of that edge items lie on.
        /// </summary>
        private class AlignmentSnapHelper : PagerSnapHelper
        {
            readonly OrientationHelper helper;

            public AlignmentSnapHelper(RecyclerView.LayoutManager layoutManager)
            {
                helper = OrientationHelper.CreateHorizontalHelper(layoutManager);
            }

            public override int[] CalculateDistanceToFinalSnap(RecyclerView.LayoutManager layoutManager, View targetView)
            {
                // A child starting at 120 with 16 padding needs 104 pixels of horizontal scroll;
                // the vertical distance is 0.
                return new[] { helper.GetDecoratedStart(targetView) - helper.StartAfterPadding, 0 };
            }

            public override View FindSnapView(RecyclerView.LayoutManager layoutManager)
            {
                if (!layoutManager.CanScrollHorizontally())
                    return null;

                int childCount = layoutManager.ChildCount;
                if (childCount == 0)
                    return null;

                View closestChild = null;
                int start = helper.StartAfterPadding;
                var absDistanceToStart = int.MaxValue;

                // Keeps the child whose start is nearest the padded start; on a tie the earlier
                // child wins because the comparison is strict.
                for (int i = 0; i < childCount; i++)
                {
                    View child = layoutManager.GetChildAt(i);
                    int childStart = helper.GetDecoratedStart(child);

                    int absDistanceToStartTemp = Math.Abs(childStart - start);
                    if (absDistanceToStartTemp < absDistanceToStart)
                    {
                        absDistanceToStart = absDistanceToStartTemp;
                        closestChild = child;
                    }
                }

                return closestChild;
            }

            public override int FindTargetSnapPosition(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY)
            {
                int layoutItemCount = layoutManager.ItemCount;
                if (layoutItemCount == 0)
                    return RecyclerView.NoPosition;

                if (helper == null)
                    return RecyclerView.NoPosition;

                // Here we find the closest views starting before and after the snap start
                View lessThanClosestView = null;
                int lessThanClosestDistanceToStart = int.MinValue;

                View greatThanClosestView = null;
                int greatThanClosestDistanceToStart = int.MaxValue;

                int childCount = layoutManager.ChildCount;

                // A child exactly at the padded start counts for both sides.
                for (int i = 0; i < childCount; i++)
                {
                    View child = layoutManager.GetChildAt(i);
                    if (child != null)
                    {
                        int childStart = helper.GetDecoratedStart(child) - helper.StartAfterPadding;
                        if (childStart <= 0 && childStart > lessThanClosestDistanceToStart)
                        {
                            lessThanClosestDistanceToStart = childStart;
                            lessThanClosestView = child;
                        }

                        if (childStart >= 0 && childStart < greatThanClosestDistanceToStart)
                        {
                            greatThanClosestDistanceToStart = childStart;
                            greatThanClosestView = child;
                        }
                    }
                }

                // Validate forward or backward scroll
                var isForwardFling = IsForwardFling(layoutManager, velocityX, velocityY);
                // A forward fling targets the nearest item at or after the start, a backward fling
                // the nearest item at or before it.
                if (isForwardFling && greatThanClosestView != null)
                    return layoutManager.GetPosition(greatThanClosestView);
                else if (!isForwardFling && lessThanClosestView != null)
                    return layoutManager.GetPosition(lessThanClosestView);

                // Get the target view position based on the fling movement, if forward
                // we choose lessThanClosestView else greatThanClosestView.
                var targetView = isForwardFling
                    ? lessThanClosestView
                    : greatThanClosestView;

                if (targetView == null)
                    return RecyclerView.NoPosition;

                // When the wanted side has no view, step one position from the view on the other
                // side, returning NoPosition if that leaves the adapter's range.
                int targetPos = layoutManager.GetPosition(targetView);
                int fallbackPos = targetPos + (!isForwardFling ? -1 : 1);

                if (fallbackPos < 0 || fallbackPos >= layoutItemCount)
                    return RecyclerView.NoPosition;
                else
                    return fallbackPos;
            }

            private bool IsForwardFling(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY)
            {
                // Positive velocity on the scrolling axis counts as forward.
                if (layoutManager.CanScrollHorizontally())
                    return velocityX > 0;
                else
                    return velocityY > 0;
            }
        }
    }
}
