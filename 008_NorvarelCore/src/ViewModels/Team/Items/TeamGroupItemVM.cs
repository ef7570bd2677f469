/*
 * Wraps one group of team players for a grouped list. The constructor copies the group name and
 * turns each player into a TeamMemberItemVM. The group reports itself as a content item.
 */
using System.Collections.Generic;
using System.Linq;
using Norvarel.API.Models;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels.Club.Items;

namespace Norvarel.Core.ViewModels.Team.Items
{
    public class TeamGroupItemVM : BasicGroupItem<TeamMemberItemVM>, IAdFoxViewModel
    {
        public AFItemType ItemType => AFItemType.Content;

        public TeamGroupItemVM(TeamPlayersGroup model)
        {
            GroupName = model.GroupName;
            // A null or empty player list gives an empty list instead of null.
            Items = model.Players.IsNullOrEmpty()
                ? new List<TeamMemberItemVM>()
                : new List<TeamMemberItemVM>(model.Players.Select(SetupItem));
        }

        private TeamMemberItemVM SetupItem(TeamPlayer playerModel)
        {
            return new TeamMemberItemVM(playerModel);
        }
    }
}
