/*
 * View model that exposes only a read-only Title.
 */
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Team.Player.Items;

public class PlayerContentItemVM : BaseViewModel
{
    public string Title { get; }
}
