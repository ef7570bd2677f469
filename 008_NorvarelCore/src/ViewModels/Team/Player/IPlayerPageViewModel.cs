/*
 * Player page kinds, and what each player page view model exposes: its kind, a selection flag and
 * on-demand loading.
 */
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Team.Player;

public enum PageType
{
    Information,
    Statistics,
    News,
    Video,
    Photo,
    About,
    Achievements
}

public interface IPlayerPageViewModel
{
    PageType Type { get; }

    bool Selected { get; set; }

    Task LoadContentIfNeeded();
}
