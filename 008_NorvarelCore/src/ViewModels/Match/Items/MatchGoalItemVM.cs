/*
 * Builds the display item for one scored goal from a team and a score event. The constructor
 * copies the highlight URL, team logo, period and goal type, turns the event time into a minute
 * label and fills three player slots by parsing the event's player entries as JSON. Slots with no
 * player stay as default PlayerItemVM instances. A parse failure anywhere falls back to empty
 * slots instead of throwing.
 */
using Newtonsoft.Json;
using Norvarel.API.Models;
using Norvarel.Core.Extensions;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.Resources.Match;
using Norvarel.Core.ViewModels._base;
using System;
using System.Collections.Generic;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchGoalItemVM : MatchEventItemVM
    {
        public string HighlightUrl { get; private set; }
        public bool Highlighted { get; private set; }
        public string Minutes { get; private set; }
        public string TeamLogoUrl { get; private set; }
        public ScoreGoalType? GoalType { get; private set; }
        public string GoalTypeString
        {
            get
            {
                // Only Minor, Major and Bullit map to a short resource label; a null or any other
                // goal type yields an empty string.
                if (GoalType.HasValue && GoalType.Value >= ScoreGoalType.Minor && GoalType.Value <= ScoreGoalType.Bullit)
                {
                    switch (GoalType.Value)
                    {
                        case ScoreGoalType.Minor: return MatchResources.GoalMinorShort;
                        case ScoreGoalType.Major: return MatchResources.GoalMajorShort;
                        case ScoreGoalType.Bullit: return MatchResources.GoalBullitShort;
                    }
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Capacity three matches the three player slots that the constructor loop fills.
        /// </summary>
        public List<PlayerItemVM> Players { get; private set; } = new List<PlayerItemVM>(3);

        public MatchGoalItemVM(MatchTeam team, ScoreEvent @event, bool highlight)
        {
            HighlightUrl = @event.HighlightUrl;
            Highlighted = highlight;
            SetTime(@event.Time);
            // Minutes reads Time, so it must come after SetTime; for example, 1 hour and 5 minutes
            // gives "65'".
            Minutes = $"{Time.Hours * 60 + Time.Minutes}'";
            TeamLogoUrl = team.LogoUrl;
            // The players list holds raw JSON fragments; each one is re-parsed into TeamPlayer
            // below.
            var count = @event.Players?.Count ?? 0;
            try
            {
                // The loop always visits three positions so the view gets fixed slots; positions
                // past the available players get empty entries.
                for (var i = 0; i < 3; i++)
                {
                    if (i < count)
                    {
                        // Each entry is turned back into text and parsed as a TeamPlayer, so an
                        // entry that is not valid player JSON throws into the catch below.
                        var player = JsonConvert.DeserializeObject<TeamPlayer>(@event.Players[i].ToString());
                        // In highlight mode, spaces in the name become line breaks, so "Ann Lee"
                        // is shown as two lines.
                        Players.Add(new PlayerItemVM()
                        {
                            Valid = true,
                            Name = highlight ? player.Name?.Replace(" ", "\n") : player.Name,
                            Number = player.Number?.ToString(),
                            PhotoUrl = player.PhotoUrl,
                            RoleType = player.Role
                        });
                    }
                    else
                    {
                        Players.Add(new PlayerItemVM());
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while parsing replaces the players with blank slots, so the item
                // is still built.
                for (var i = 0; i < 3; i++)
                {
                    Players.Add(new PlayerItemVM());
                }
            }
            Period = @event.Period;
            GoalType = @event.GoalType;
        }

        /// <summary>
        /// A default instance has Valid false and null texts, which marks a slot with no player.
        /// </summary>
        public class PlayerItemVM
        {
            public bool Valid { get; internal set; }
            public string Name { get; internal set; }
            public string Number { get; internal set; }
            public string PhotoUrl { get; internal set; }
            public PlayerRole RoleType { get; internal set; }
        }
    }
}
