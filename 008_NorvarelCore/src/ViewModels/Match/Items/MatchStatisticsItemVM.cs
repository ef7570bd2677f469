/*
 * Statistics row pairing a parameter title with the home and guest values, copied directly from a
 * MatchStatisticsParameter.
 */
namespace Norvarel.Core.ViewModels.Match.Items
{
    using Norvarel.API.Models;

    public class MatchStatisticsItemVM
    {
        public string Title { get; set; }

        public MatchStatisticsKeyValue HomeTeam { get; set; }

        public MatchStatisticsKeyValue GuestsTeam { get; set; }

        public MatchStatisticsItemVM()
        {
        }

        public MatchStatisticsItemVM(MatchStatisticsParameter model)
        {
            Title = model.Title;
            HomeTeam = model.HomeTeam;
            GuestsTeam = model.GuestsTeam;
        }
    }
}
