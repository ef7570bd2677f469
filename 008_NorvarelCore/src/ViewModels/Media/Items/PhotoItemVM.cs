/*
 * Immutable pair of preview and full-size photo URLs copied from a Photo model.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Media.Items;

public class PhotoItemVM
{
    public string PreviewPhotoUrl { get; }
    public string PhotoUrl { get; }

    public PhotoItemVM(Photo model)
    {
        PreviewPhotoUrl = model.PreviewPhotoUrl;
        PhotoUrl = model.PhotoUrl;
    }
}
