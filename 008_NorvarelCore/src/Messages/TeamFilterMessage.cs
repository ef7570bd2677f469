/*
 * Messenger message carrying the chosen championship filter and role filter; either one may be
 * left null.
 */
using MvvmCross.Plugin.Messenger;
using Norvarel.Core.ViewModels.Team;

namespace Norvarel.Core.Messages
{
    public class TeamFilterMessage : MvxMessage
    {
        public TeamChampionshipFilterVM ChampionshipFilter { get; set; }
        public TeamRoleFilterVM RoleFilter { get; set; }

        public TeamFilterMessage(object sender) : base(sender)
        {
        }
    }
}
