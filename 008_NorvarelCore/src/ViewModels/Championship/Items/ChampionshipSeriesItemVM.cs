/*
 * Bindable row for one playoff series. The constructor wraps each API team in a MatchTeamVM and
 * keeps the score model as is. ChampionshipId is a plain property with no notification.
 * ChampionshipPlayOffItemVM falls back to it when its own id is missing before opening the series
 * screen.
 */
using Norvarel.API.Models;
using Norvarel.Core.ViewModels.Match.Items;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Championship.Items
{
    public class ChampionshipSeriesItemVM : MvxNotifyPropertyChanged
    {
        private MatchTeamVM _homeTeam;
        private MatchTeamVM _guestsTeam;
        private MatchScore _score;

        public MatchTeamVM HomeTeam
        {
            get => _homeTeam;
            set => SetProperty(ref _homeTeam, value);
        }

        public MatchTeamVM GuestsTeam
        {
            get => _guestsTeam;
            set => SetProperty(ref _guestsTeam, value);
        }

        public MatchScore Score
        {
            get => _score;
            set => SetProperty(ref _score, value);
        }

        public string ChampionshipId { get; set; }

        public ChampionshipSeriesItemVM(MatchTeam homeTeam, MatchTeam guestsTeam, MatchScore score, string championshipId)
        {
            HomeTeam = new MatchTeamVM(homeTeam);
            GuestsTeam = new MatchTeamVM(guestsTeam);
            Score = score;
            ChampionshipId = championshipId;
        }
    }
}
