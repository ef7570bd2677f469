/*
 * A selectable banner item that copies the banner's image URL and title at construction and keeps
 * the Banner model for internal use.
 */
using Norvarel.API.Models;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Home.Items
{
    public class MainBannerItemVM : SelectableItemVM
    {
        internal Banner Model { get; private set; }
        
        public string ImageUrl { get; private set;}
        
        public string Title { get; private set; }


        public MainBannerItemVM(Banner model)
        {
            Model = model;
            ImageUrl = model.ImageUrl;
            Title = model.Title;
        }
    }
}
