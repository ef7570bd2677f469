/*
 * Feed item for a photo album that copies the preview's display fields and share link and leaves
 * IsVideo and IsBroadcast false.
 */
using Norvarel.API.Models;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Media.Items;

public class PhotoAlbumItemVM : MediaItemVM
{
    internal PhotoAlbumPreview Model { get; private set; }

    #region Constructors

    public PhotoAlbumItemVM(PhotoAlbumPreview model)
    {
        Model = model;
        
        // The id is converted to its string form because MediaItemVM stores ids as text.
        Id = model.Id.ToString();
        ImageUrl = model.ImageUrl;
        Badge = model.Badge;
        Title = model.Title;
        PublicationDate = model.PublicationDate;
        IsViewed = model.IsViewed;

        ShareUrl = model.ShareUrl;
    }

    #endregion
}
