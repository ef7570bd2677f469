/*
 * Row for an upcoming match. IsScheduledEvent is always true, and both sides are wrapped in
 * MatchTeamVM.
 */
namespace Norvarel.Core.ViewModels.Match.Items
{
    using Norvarel.API.Models;
    using System;

    public class ScheduledMatchItemVM : IMatchItemVM
    {
        public string Name { get; private set; }

        public DateTime Date { get; private set; }

        public MatchTeamVM HomeTeam { get; private set; }

        public MatchTeamVM GuestsTeam { get; private set; }

        public bool IsOurTeamHomeMatch { get; private set; }

        public bool IsScheduledEvent => true;

        public ScheduledMatchItemVM(Match model)
        {
            // Tournament name and match name are placed on separate lines.
            Name = $"{model.TournamentName}\n{model.Name}";
            Date = model.Date;
            // MatchTeamVM accepts a null team, so a missing side yields a team model with all
            // fields null.
            HomeTeam = new MatchTeamVM(model.HomeTeam);
            GuestsTeam = new MatchTeamVM(model.GuestsTeam);
            IsOurTeamHomeMatch = model.IsOurTeamHomeMatch;
        }
    }
}
