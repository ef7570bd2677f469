/*
 * Turns a video season filter into an Id/Title item by copying both values.
 */
using Norvarel.API.Models;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Media.Items;

public class VideoSeasonItemVM : IdTitleItemVM
{
    #region Constructors

    public VideoSeasonItemVM(VideoSeasonFilter model)
    {
        Id = model.Id;
        Title = model.Title;
    }

    #endregion
}
