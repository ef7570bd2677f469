/*
 * Groups a player's statistics rows. Each TeamPlayerStatistics becomes a PlayerStatisticsItemVM,
 * kept in the model's order.
 */
using System.Collections.Generic;
using System.Linq;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Team.Player.Items;

public class PlayerStatisticsGroupVM
{
    public IList<PlayerStatisticsItemVM> Items { get; set; }

    public PlayerStatisticsGroupVM(List<TeamPlayerStatistics> model)
    {
        // A null or empty model gives an empty list, so Items starts out non-null.
        Items = model.IsNullOrEmpty()
            ? new List<PlayerStatisticsItemVM>()
            : new List<PlayerStatisticsItemVM>(model.Select(SetupItem));
    }

    private PlayerStatisticsItemVM SetupItem(TeamPlayerStatistics statisticsItemModel)
    {
        return new PlayerStatisticsItemVM(statisticsItemModel);
    }
}
