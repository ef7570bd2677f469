/*
 * List item with a preview URL and a photo URL. The values are copied from a MediaInstagramPhoto,
 * or set directly after the parameterless constructor. The item reports itself as content.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Models;

namespace Norvarel.Core.ViewModels.Team.Player.Items;

public class MediaInstagramItemVM : MvxViewModel, IAdFoxViewModel
{
    public string PreviewPhotoUrl { get; set; }
    public string PhotoUrl { get; set; }

    public AFItemType ItemType => AFItemType.Content;

    public MediaInstagramItemVM() { }

    public MediaInstagramItemVM(MediaInstagramPhoto model)
    {
        PreviewPhotoUrl = model.PreviewPhotoUrl;
        PhotoUrl = model.PhotoUrl;
    }
}
