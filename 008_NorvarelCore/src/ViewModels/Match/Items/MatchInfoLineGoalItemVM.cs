/*
 * Converts one goal event into a timeline entry. It parses the "minutes:seconds" time into both a
 * minute label and a DateTime that can be sorted, keeps the period and the goal-type label, keeps
 * only string player names and records which side scored.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Norvarel.API.Models;
using Norvarel.Core.Resources.Match;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchInfoLineGoalItemVM
    {
        public ScoreGoalType? Type { get; private set; }

        public string TypeString
        {
            get
            {
                // Only Minor, Major and Bullit give a short label; any other value, or null, gives
                // an empty string.
                if (Type.HasValue && Type.Value >= ScoreGoalType.Minor && Type.Value <= ScoreGoalType.Bullit)
                {
                    switch (Type.Value)
                    {
                        case ScoreGoalType.Minor: return MatchResources.GoalMinorShort;
                        case ScoreGoalType.Major: return MatchResources.GoalMajorShort;
                        case ScoreGoalType.Bullit: return MatchResources.GoalBullitShort;
                    }
                }
                return string.Empty;
            }
        }

        public DateTime Time { get; private set; }

        public string Minute { get; private set; }

        public string Period { get; private set; }

        public IList<string> Players { get; private set; }

        public bool HomeTeam { get; private set; }

        public MatchInfoLineGoalItemVM(ScoreEvent model, bool homeTeam)
        {
            Type = model.GoalType;
            // Empty pieces are dropped, so only a time with exactly two numeric parts, such as
            // "65:30", is parsed.
            var parts = model.Time?.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts != null
                && parts.Length == 2
                && int.TryParse(parts[0], out int m)
                && int.TryParse(parts[1], out int s))
            {
                Minute = m.ToString();
                // Minutes above 59 are carried into hours; for "65:30", Minute is "65" and Time
                // becomes 01:05:30 on day one.
                int h = m / 60;
                m %= 60;
                Time = new DateTime(1, 1, 1, h, m, s);
            }
            else
            {
                // A missing or malformed time is treated as minute zero, so the goal sorts first.
                Minute = "0";
                Time = new DateTime(1, 1, 1, 0, 0, 0);
            }

            Period = model.Period;
            // Entries that are not strings, or are empty, are dropped; a null list gives an empty
            // list.
            Players = model.Players == null ? new List<string>() : model.Players
                .Where(p => !string.IsNullOrEmpty((p as string)))
                .Select(p => p as string)
                .ToList();

            HomeTeam = homeTeam;
        }
    }
}
