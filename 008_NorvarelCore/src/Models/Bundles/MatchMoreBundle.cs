/*
 * Immutable navigation parameter pairing a MatchScore model with the home and guest team names,
 * all supplied through the constructor.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.Models.Bundles
{
    public class MatchMoreBundle
    {
        public MatchScore Model { get; }
        public string HomeTeam { get; }
        public string GuestsTeam { get; }

        public MatchMoreBundle(
            MatchScore model,
            string homeTeam,
            string guestsTeam)
        {
            Model = model;
            HomeTeam = homeTeam;
            GuestsTeam = guestsTeam;
        }
    }
}
