/*
 * Read-only contracts for match rows (date, both teams, home side), roster rows with a checkable
 * vote state, and timed event rows.
 */
using System;

namespace Norvarel.Core.ViewModels.Match.Items;

public interface IMatchItemVM
{
    DateTime Date { get; }

    MatchTeamVM HomeTeam { get; }

    MatchTeamVM GuestsTeam { get; }

    bool IsOurTeamHomeMatch { get; }
}

public interface IMatchRosterItemVM
{
    bool IsChecked { get; set; }

    bool Voted { get; }
}

public interface IMatchEventItemVM
{
    string Period { get; }

    TimeSpan Time { get; }
}
