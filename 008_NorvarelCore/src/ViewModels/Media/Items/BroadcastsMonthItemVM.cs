/*
 * Turns a month filter from the API into an Id/Title item by copying both values.
 */
using Norvarel.API.Models;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Media.Items;

public class BroadcastsMonthItemVM : IdTitleItemVM
{
    #region Constructors

    public BroadcastsMonthItemVM(BroadcastsMonthFilter model)
    {
        Id = model.Id;
        Title = model.Title;
    }

    #endregion
}
