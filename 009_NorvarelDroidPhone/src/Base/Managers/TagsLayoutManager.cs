/*
 * Lays out RecyclerView items in wrapping rows, like words in a paragraph. Items go left to right,
 * and a new row starts when the next item would run past the right padding. Each layout pass
 * scraps all views and re-adds every item from position 0. AutoMeasureEnabled lets the
 * RecyclerView size itself to the result.
 */
using System;
using Android.Support.V7.Widget;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Base.Managers
{
    public class TagsLayoutManager : RecyclerView.LayoutManager
    {
        public int HorizontalSpacing { get; set; } = AndroidExtensionMethods.DpToPx(10);
        public int VerticalSpacing { get; set; } = AndroidExtensionMethods.DpToPx(10);

        public TagsLayoutManager()
        {
            AutoMeasureEnabled = true;
        }

        public override RecyclerView.LayoutParams GenerateDefaultLayoutParams()
        {
            return new RecyclerView.LayoutParams(RecyclerView.LayoutParams.MatchParent, RecyclerView.LayoutParams.WrapContent);
        }

        public override void OnLayoutChildren(RecyclerView.Recycler recycler, RecyclerView.State state)
        {
            // All current views go to scrap, so the loop can fetch each position again without
            // duplicating attached children.
            DetachAndScrapAttachedViews(recycler);
            if (ItemCount <= 0)
            {
                return;
            }
            bool goNext = true;
            int xOffset = 0;
            int yOffset = 0;
            int width;
            int height;
            int maxHeight = 0;
            
            for (int i = 0; i < ItemCount; i++)
            {
                var child = recycler.GetViewForPosition(i);
                AddView(child);
                MeasureChildWithMargins(child, 0, 0);
                width = GetDecoratedMeasuredWidth(child);
                height = GetDecoratedMeasuredHeight(child);
                // A row breaks only if it already holds an item, so an item wider than the space
                // still gets placed rather than leaving an empty row. Example: width 300, no
                // padding, spacing 10, items 100 wide. After two items xOffset is 220, and 220 +
                // 100 = 320 > 300, so the third item wraps.
                goNext = xOffset != 0 && PaddingLeft + xOffset + width > Width - PaddingRight;
                if (goNext)
                {
                    xOffset = 0;
                    // The next row starts below the tallest item of the previous row, plus the
                    // vertical spacing.
                    yOffset += maxHeight + VerticalSpacing;
                    maxHeight = 0;
                }
                var left = PaddingLeft + xOffset;
                var top = PaddingTop + yOffset;
                var right = PaddingLeft + xOffset + width;
                var bottom = PaddingTop + yOffset + height;
                LayoutDecorated(child, left, top, right, bottom);
                // Spacing is added after every item, including the last one in a row. It only
                // affects the wrap test.
                xOffset += width + HorizontalSpacing;
                maxHeight = Math.Max(height, maxHeight);
            }
        }
    }
}
