/*
 * Builds the score header for a match from one match model at construction. The info text joins
 * the formatted date and the stadium name and is upper-cased. Scores show "-" before the match.
 * Info, scores, MatchStarted, Live and CurrentStatus raise change notifications when set; names
 * and logo URLs are plain properties.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Helpers;
using Norvarel.Core.Services;
using System;
using static Norvarel.Core.Helpers.DateTimeHelper;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchInfoScoreItemVM : MvxViewModel
    {
        private string _info;
        private string _homeScore;
        private string _guestsScore;
        private bool _matchStarted;
        private bool _live;
        private string _currentStatus;

        public string Info
        {
            get => _info;
            set => SetProperty(ref _info, value);
        }
        public string HomeScore
        {
            get => _homeScore;
            set => SetProperty(ref _homeScore, value);
        }
        public string GuestsScore
        {
            get => _guestsScore;
            set => SetProperty(ref _guestsScore, value);
        }
        public bool MatchStarted
        {
            get => _matchStarted;
            set => SetProperty(ref _matchStarted, value);
        }
        /// <summary>
        /// Logo and name properties do not raise change notifications, so a view only sees their
        /// values from construction.
        /// </summary>
        public string HomeLogoUrl { get; set; }
        public string GuestsLogoUrl { get; set; }
        public string HomeName { get; set; }
        public string GuestsName { get; set; }
        public bool Live
        {
            get => _live;
            set => SetProperty(ref _live, value);
        }
        public string CurrentStatus
        {
            get => _currentStatus;
            set => SetProperty(ref _currentStatus, value);
        }

        public MatchInfoScoreItemVM(Norvarel.API.Models.Match match)
        {
            // A null formatted date becomes empty; the stadium, if present, goes on a second line,
            // and then the whole text is upper-cased.
            string info = DateTimeHelper.FormatDateWithTime(match.Date) ?? "";
            if (!string.IsNullOrEmpty(match.StadiumName))
            {
                info = $"{info}\n{match.StadiumName}";
            }
            Info = info.ToUpper();
            HomeName = match.HomeTeam?.Name;
            HomeLogoUrl = match.HomeTeam?.LogoUrl;
            GuestsName = match.GuestsTeam?.Name;
            GuestsLogoUrl = match.GuestsTeam?.LogoUrl;
            // Preview matches show "-"; otherwise a missing score or team leaves the value null.
            HomeScore = match.Status == MatchStatus.Preview ? "-" : match.Score?.HomeTeam?.Goals;
            GuestsScore = match.Status == MatchStatus.Preview ? "-" : match.Score?.GuestsTeam?.Goals;
            // The constructor always sets this to false, whatever the match status.
            MatchStarted = false;
            Live = match.Status == MatchStatus.Live;
            CurrentStatus = match.CurrentStatus;
        }
    }
}
