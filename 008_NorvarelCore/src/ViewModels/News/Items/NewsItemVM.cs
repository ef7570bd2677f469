/*
 * Adapts an API news model into a feed item: the constructor copies its id, image, badge, title,
 * date, viewed flag and share link into inherited properties and keeps the model for internal
 * code.
 */
using Norvarel.API.Models;
using Norvarel.Core.ViewModels._base.Frames;
using Norvarel.Core.ViewModels.Media.Items;

namespace Norvarel.Core.ViewModels.News.Items
{
    public class NewsItemVM : MediaItemVM, IAdFoxViewModel
    {
        internal Norvarel.API.Models.News Model { get; private set; }

        public NewsItemVM(Norvarel.API.Models.News model)
        {
            Model = model;
			
            Id = model.Id;
            ImageUrl = model.ImageUrl;
            Badge = model.Badge;
            Title = model.Title;
            PublicationDate = model.PublicationDate;
            IsViewed = model.IsViewed;
            ShareUrl = model.ShareUrl;
        }
    }
}
