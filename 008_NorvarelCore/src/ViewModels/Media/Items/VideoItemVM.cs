/*
 * Feed item for a video. It keeps the preview model, copies its display fields, and sets IsVideo
 * so views can tell videos from photo albums.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Media.Items;

public class VideoItemVM : MediaItemVM
{
    internal VideoPreview Model { get; }

    #region Constructors

    public VideoItemVM(VideoPreview model)
    {
        Model = model;

        Id = model.Id.ToString();
        Title = model.Title;
        ImageUrl = model.ImageUrl;
        Badge = model.Badge;
        PublicationDate = model.PublicationDate;
        IsViewed = model.IsViewed;

        IsVideo = true;
        ShareUrl = model.ShareUrl;
    }

    #endregion
}
