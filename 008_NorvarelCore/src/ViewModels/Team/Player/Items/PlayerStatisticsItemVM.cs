/*
 * Key-value statistics row. When it is built from a model, the key is taken from the statistic's
 * Title and the value from its Value.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Team.Player.Items
{
    public class PlayerStatisticsItemVM
    {
        public string Key { get; set; }
        public string Value { get; set; }

        public PlayerStatisticsItemVM() { }

        public PlayerStatisticsItemVM(TeamPlayerStatistics model)
        {
            Key = model.Title;
            Value = model.Value;
        }
    }
}
