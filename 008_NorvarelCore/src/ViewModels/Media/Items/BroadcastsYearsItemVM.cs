/*
 * Turns a years filter from the API into an Id/Title item by copying both values.
 */
using Norvarel.API.Models;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Media.Items;

public class BroadcastsYearsItemVM : IdTitleItemVM
{
    #region Constructors

    public BroadcastsYearsItemVM(BroadcastsYearsFilter model)
    {
        Id = model.Id;
        Title = model.Title;
    }

    #endregion
}
