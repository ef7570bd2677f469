/*
 * Adds spacing around every cell of a RecyclerView by giving each item half the horizontal and
 * vertical spacing on each side. Two neighbouring cells together therefore get the full gap.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Base.ItemDecorations
{
    public class PhotoAlbumItemDecoration : RecyclerView.ItemDecoration
    {
        private readonly int spanCount;
        
        public int HorizontalSpacing { get; set; } = AndroidExtensionMethods.DpToPx(8);
        public int VerticalSpacing { get; set; } = AndroidExtensionMethods.DpToPx(8);

        public PhotoAlbumItemDecoration(int spanCount)
        {
            // A non-positive span count falls back to 3.
            this.spanCount = spanCount <= 0 ? 3 : spanCount;
        }
        
        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            // Until the parent has attached children, the offsets are left as they were passed in.
            if (parent.ChildCount <= 0)
            {
                return;
            }
            // Shifting right by one halves the spacing. At density 2, the default 8 dp is 16 px,
            // so each side gets 8 px and adjacent items sit 16 px apart.
            outRect.Top = VerticalSpacing >> 1;
            outRect.Bottom = VerticalSpacing >> 1;
            outRect.Left = HorizontalSpacing >> 1;
            outRect.Right = HorizontalSpacing >> 1;
        }
    }
}
