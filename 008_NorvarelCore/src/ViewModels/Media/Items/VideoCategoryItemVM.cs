/*
 * Turns a video category filter into an Id/Title item by copying both values.
 */
using Norvarel.API.Models;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Media.Items;

public class VideoCategoryItemVM : IdTitleItemVM
{
    #region Constructors

    public VideoCategoryItemVM(VideoCategoryFilter model)
    {
        Id = model.Id;
        Title = model.Title;
    }

    #endregion
}
