/*
 * Immutable navigation parameter holding the home and guest team view models plus a championship
 * id; all three are fixed in the constructor because the properties have no setters.
 */
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.ViewModels.Team;

namespace Norvarel.Core.Models.Bundles
{
    public class ChampionshipBundle
    {
        public MatchTeamVM HomeTeam { get; }
        public MatchTeamVM GuestsTeam { get; }
        public string ChampionshipId { get; }

        public ChampionshipBundle(
            MatchTeamVM homeTeam,
            MatchTeamVM guestsTeam,
            string championshipId)
        {
            HomeTeam = homeTeam;
            GuestsTeam = guestsTeam;
            ChampionshipId = championshipId;
        }
    }
}
