/*
 * Builds a countdown to kick-off as separate days, hours and minutes strings. It computes them
 * once, at construction, from the local clock; the values do not tick afterwards.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using System;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchInfoTimerItemVM : MvxViewModel
    {
        private string _days;
        private string _hours;
        private string _minutes;
        public string Days
        {
            get => _days;
            set => SetProperty(ref _days, value);
        }
        public string Hours
        {
            get => _hours;
            set => SetProperty(ref _hours, value);
        }
        public string Minutes
        {
            get => _minutes;
            set => SetProperty(ref _minutes, value);
        }

        public MatchInfoTimerItemVM(Norvarel.API.Models.Match match)
        {
            DateTime now = DateTime.Now;
            DateTime matchTime = match.Date;
            // A match that is not in preview, or whose start time has already passed, shows "0" in
            // all three fields.
            if (match.Status != MatchStatus.Preview || matchTime < now)
            {
                Days = "0";
                Hours = "0";
                Minutes = "0";
                return;
            }
            // For a start 2 days, 3 hours, 40 minutes and 50 seconds away, the fields show "2",
            // "3" and "40"; seconds are dropped.
            var left = matchTime - now;
            Days = left.Days.ToString();
            Hours = left.Hours.ToString();
            Minutes = left.Minutes.ToString();
        }
    }
}
