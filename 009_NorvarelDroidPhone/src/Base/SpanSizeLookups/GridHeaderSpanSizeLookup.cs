/*
 * Span size lookup for a GridLayoutManager that shows the header adapter. The header spans the
 * full width, and every other position, the footer included, takes one cell.
 */
using Android.Support.V7.Widget;

namespace Norvarel.Droid.Phone.Base.SpanSizeLookups
{
    public class GridHeaderSpanSizeLookup : GridLayoutManager.SpanSizeLookup
    {
        private readonly MvxRecyclerAdapterWithHeaderAndFooter adapter;
        private readonly int spanCount;

        public GridHeaderSpanSizeLookup(MvxRecyclerAdapterWithHeaderAndFooter adapter, int spanCount)
        {
            this.adapter = adapter;
            // A non-positive count falls back to 3. The header fills exactly one row only when
            // this equals the grid's span count.
            this.spanCount = spanCount <= 0 ? 3 : spanCount;
        }

        public override int GetSpanSize(int position)
        {
            int viewType = adapter.GetItemViewType(position);
            // The header is found by its view type, which the adapter sets to the header layout
            // id.
            if (viewType == adapter.HeaderLayout)
            {
                return spanCount;
            }

            return 1;
        }
    }
}
