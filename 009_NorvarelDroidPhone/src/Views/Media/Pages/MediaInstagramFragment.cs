/*
 * Lays out the Instagram media list as a two-column grid that repeats in blocks of seven: six
 * ordinary cells over three rows, then one cell spanning the full width. The span lookup makes
 * every seventh position full-width. The item decoration pads each cell from its position inside
 * its block: 16 dp on outer edges and 4 dp between cells.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;
using Android.Graphics;
using static Android.Support.V7.Widget.RecyclerView;
using System;
using Android.Content;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Views.Media.Pages
{
    public class MediaInstagramFragment : CommonFragment<MediaInstagramViewModel>
    {
        public MediaInstagramFragment() : base(Resource.Layout.media_item_instagram) { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var result = base.OnCreateView(inflater, container, savedInstanceState);

            var recyclerView = result.FindViewById<MvxRecyclerView>(Resource.Id.listView);

            var layoutManager = new Android.Support.V7.Widget.GridLayoutManager(this.Context, 2);
            // Both helpers get the same span count as the layout manager, so their block
            // arithmetic matches the grid.
            layoutManager.SetSpanSizeLookup(new MediaInstagramSpanSizeLookup(2));
            recyclerView.SetLayoutManager(layoutManager);

            recyclerView.AddItemDecoration(new MediaInstagramItemDecoration(2));

            return result;
        }
    }

    public class MediaInstagramItemDecoration : ItemDecoration
    {
        private readonly int spanCount;

        public MediaInstagramItemDecoration(int spanCount)
        {
            this.spanCount = spanCount <= 0 ? 3 : spanCount;
        }

        public override void GetItemOffsets(Rect outRect, View view, Android.Support.V7.Widget.RecyclerView parent, Android.Support.V7.Widget.RecyclerView.State state)
        {
            if (parent.ChildCount <= 0) { return; }
            var absPosition = parent.GetChildLayoutPosition(view);

            var position = absPosition;

            // Full-width cells at positions 6, 13, 20 and so on get no offsets.
            bool isLastInRow = (absPosition + 1) % 7 == 0;
            if (isLastInRow) { return; }

            bool isTopRow = true;
            // Reduces the position to its index within its block of seven. isTopRow stays true
            // only in the first block.
            while (position >= 7)
            {
                position -= 7;
                isTopRow = false;
            }
            var itemsCount = (parent as MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView).ItemsSource.Count();
            // Counts the ordinary cells in this item's block. For 10 items and absPosition 8,
            // wholeRowCount is 1, itemsCount2 is min(13, 10) = 10, and 10 % 7 = 3, so the block
            // holds positions 7 to 9. A complete first block gives 6.
            if (absPosition >= 7)
            {
                var wholeRowCount = absPosition / 7;
                var itemsCount2 = Math.Min(7 * (1 + wholeRowCount) - 1, itemsCount);
                itemsCount = itemsCount2 % 7;
            }
            else if (itemsCount >= 7)
            {
                itemsCount = 6;
            }

            bool isFirstIteminRow = position < spanCount;
            // Marks the last grid row of the block. With 6 cells and 2 columns the threshold is (5
            // / 2) * 2 = 4, so positions 4 and 5 get the 16 dp bottom.
            bool isLastRow = position >= ((itemsCount - 1) / spanCount) * spanCount;
            bool isLeftColumn = (position % spanCount) == 0;
            bool isRightColumn = (position % spanCount) == spanCount - 1;

            // The first row of the first block gets 16 dp on top; the first row of a later block
            // gets 6 dp, since a full-width cell sits above it.
            outRect.Top = isFirstIteminRow ? isTopRow ? AndroidExtensionMethods.DpToPx(16) : AndroidExtensionMethods.DpToPx(6) : AndroidExtensionMethods.DpToPx(4);
            outRect.Bottom = isLastRow ? AndroidExtensionMethods.DpToPx(16) : AndroidExtensionMethods.DpToPx(4);
            outRect.Left = isLeftColumn ? AndroidExtensionMethods.DpToPx(16) : AndroidExtensionMethods.DpToPx(4);
            outRect.Right = isRightColumn ? AndroidExtensionMethods.DpToPx(16) : AndroidExtensionMethods.DpToPx(4);
        }
    }


    public class MediaInstagramSpanSizeLookup : Android.Support.V7.Widget.GridLayoutManager.SpanSizeLookup
    {
        private readonly int spanCount;

        public MediaInstagramSpanSizeLookup(int spanCount)
        {
            this.spanCount = spanCount <= 0 ? 3 : spanCount;
        }

        public override int GetSpanSize(int position)
        {
            // Positions 6, 13, 20 and so on take every column; all other positions take one.
            bool isFooter = (position + 1) % 7 == 0;
            if (!isFooter)
            {
                return 1;
            }

            return spanCount;
        }
    }
}
