/*
 * Penalty row built from a team and a score event. Time comes from the inherited SetTime. The
 * first player of the event is read as TeamPlayer JSON for the name and number. The reason, the
 * formatted length and the period are then copied from the event.
 */
namespace Norvarel.Core.ViewModels.Match.Items
{
    using Resources.Match;
    using Newtonsoft.Json;
    using System;
    using Norvarel.API.Models;
    using System.Linq;

    public class MatchRemovalItemVM : MatchEventItemVM
    {
        public string Minutes { get; private set; }

        public string TeamLogoUrl { get; private set; }

        public string PlayerName { get; private set; }

        public string PlayerNumber { get; private set; }

        public string Reason { get; private set; }

        public string Length { get; private set; }

        public MatchRemovalItemVM(MatchTeam team, ScoreEvent @event)
        {
            SetTime(@event.Time);
            // The whole minutes of Time are shown, e.g. "12'", or "62'" in overtime.
            Minutes = $"{Time.Hours * 60 + Time.Minutes}'";
            TeamLogoUrl = team.LogoUrl;
            var player = @event.Players?.FirstOrDefault()?.ToString();
            try
            {
                // Any failure here, whether invalid JSON, a null player string or a null result,
                // falls back to showing the raw player text and leaves PlayerNumber null.
                var obj = JsonConvert.DeserializeObject<TeamPlayer>(player);
                if (!obj.Number.HasValue)
                    PlayerName = obj.Name;
                else
                    PlayerName = $"{obj.Number.Value} {obj.Name}";
                // A player with no number gives an empty string here, since a Nullable without a
                // value formats as empty.
                PlayerNumber = obj.Number.ToString();
            }
            catch (Exception)
            {
                PlayerName = player;
            }

            Reason = @event.Title;
            Length = string.Format(MatchResources.EventRemovalMinutes, @event.Length);
            Period = @event.Period;
        }
    }
}
