/*
 * A period header row whose Time is the period's start: "1" gives 0 minutes, "2" gives 20, "3"
 * gives 40, and any other value, null included, gives 60.
 */
namespace Norvarel.Core.ViewModels.Match.Items
{
    using System;

    public class MatchPeriodItemVM : MatchEventItemVM
    {
        public MatchPeriodItemVM(string period)
        {
            Period = period;
            var by20minutes = period == "1"
                ? 0
                : period == "2"
                ? 20
                : period == "3"
                ? 40
                : 60;
            Time = TimeSpan.FromMinutes(by20minutes);
        }
    }
}
