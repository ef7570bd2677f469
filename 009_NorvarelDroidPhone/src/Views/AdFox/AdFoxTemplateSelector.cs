/*
 * Picks ad item layouts, using the layout resource id itself as the view type: Banner2_2 items get
 * the banner layout and every other item gets BaseItemId.
 */
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using Norvarel.Core.ViewModels;

namespace Norvarel.Droid.Phone.Views.AdFox
{
    public class AdFoxTemplateSelector : MvxTemplateSelector<IAdFoxViewModel>
    {
        /// <summary>
        /// Stays 0 until assigned.
        /// </summary>
        public int BaseItemId { get; set; }

        public override int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        protected override int SelectItemViewType(IAdFoxViewModel item)
        {
            if (item.ItemType == Core.Models.AFItemType.Banner2_2)
                return Resource.Layout.AdFoxItemBanner22ApplicationListItem;
            else
                return BaseItemId;
        }
    }
}
