/*
 * Holds one game's date, score, home-match flag and opposing team for display; values come from
 * the constructor, and its auto-properties raise no change notifications when set later.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Championship.Items;

public class ChampionshipGameStatsItemVM : MvxViewModel
{
    public DateTime Date { get; set; }
    public MatchScore Score { get; set; }
    public bool IsOurTeamHomeMatch { get; set; }
    public MatchTeam OpposingTeam { get; set; }

    public ChampionshipGameStatsItemVM(DateTime date, MatchScore score, bool isOurTeamHomeMatch, MatchTeam opposingTeam)
    {
        Date = date;
        Score = score;
        IsOurTeamHomeMatch = isOurTeamHomeMatch;
        OpposingTeam = opposingTeam;
    }
}
