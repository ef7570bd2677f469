/*
 * Team page kinds, and what each team page view model exposes: its kind, a selection flag and
 * on-demand loading.
 */
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Team;

public enum TeamPageType
{
    Players,
    Coaches,
    Personal
}

public interface ITeamPageViewModel
{
    TeamPageType Type { get; }

    bool IsSelected { get; set; }

    Task LoadContentIfNeeded();
}
