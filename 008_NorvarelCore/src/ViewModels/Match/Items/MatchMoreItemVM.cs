/*
 * Row model for one score event in the detailed match list. The constructor parses the event's
 * "minutes:seconds" text into a DateTime on day 1 of year 1 and builds a player line and subtitle.
 * It also sets Goal, a three-level Highlight and a Period that is blank for regular periods.
 */
namespace Norvarel.Core.ViewModels.Match.Items
{
    using Norvarel.API.Models;
    using System;
    using System.Linq;

    public class MatchMoreItemVM
    {
        public DateTime Time { get; private set; }

        public string MinutesSeconds { get; private set; }

        public string Team { get; private set; }

        public string Player { get; private set; }

        public string Subtitle { get; private set; }

        public bool Goal { get; set; }

        public int Highlight { get; private set; }

        public string Period { get; set; }

        public MatchMoreItemVM(ScoreEvent model, string team, bool highlight)
        {
            var list = model.Time?.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            // Minutes may exceed 59. For example, "75:10" gives hours 1, minutes 15 and Time
            // 01:15:10, and because hours is non-zero MinutesSeconds keeps "75:10". For "05:30",
            // the "%m:ss" format yields "5:30".
            if(null != list && list.Length == 2 && int.TryParse(list[0], out var minutes) && int.TryParse(list[1], out var seconds))
            {
                var hours = minutes / 60;
                minutes = minutes % 60;
                Time = new DateTime(hour: hours, minute: minutes, second: seconds, year: 1, month: 1, day: 1);
                MinutesSeconds = hours != 0 ? model.Time : Time.ToString("%m:ss");
            }
            else
            {
                // A missing or unparseable time becomes 00:00:00, and MinutesSeconds shows the raw
                // text, which may be null.
                Time = new DateTime(hour: 0, minute: 0, second: 0, year: 1, month: 1, day: 1);
                MinutesSeconds = model.Time;
            }

            Team = team;

            Player = model.Players?.FirstOrDefault()?.ToString();
            if (ScoreEventType.Goal == model.Type)
            {
                // For goals, each player other than the first goes on its own line of Subtitle.
                // Except also removes entries equal to Player as well as duplicate entries.
                foreach (var player in model.Players?.Except(new[] { Player }) ?? Enumerable.Empty<object>())
                {
                    Subtitle += player?.ToString() + "\n";
                }

                // Drops the trailing newline. Subtitle stays null when there are no other players,
                // and a lone "\n" of length 1 is kept.
                if (Subtitle?.Length > 1)
                {
                    Subtitle = Subtitle.Substring(0, Subtitle.Length - 1);
                }
            }
            else
            {
                Subtitle = model.Title;
            }

            Goal = model.Type == ScoreEventType.Goal;
            if (highlight)
            {
                // Highlight is 0 when not highlighted, 1 for a highlighted event and 2 for a
                // highlighted goal.
                Highlight = Goal ? 2 : 1;
            }
            else
            {
                Highlight = 0;
            }
            var period = model.Period;
            // Periods "1", "2", "3" and null or empty give an empty Period; any other value is
            // kept as is.
            Period = string.IsNullOrEmpty(period) || "1" == period || "2" == period || "3" == period
                ? string.Empty
                : period;
        }
    }
}
