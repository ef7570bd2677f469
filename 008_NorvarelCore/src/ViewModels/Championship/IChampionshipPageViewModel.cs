/*
 * Championship tab pages; Statistics is an alias with the same value as Stats, so the two compare
 * equal.
 */
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Championship;

public enum ChampionshipPageType
{
    Matches,
    Table,
    PlayOff,
    Stats,
    Statistics = Stats
}

public interface IChampionshipPageViewModel
{
    ChampionshipPageType Type { get; }

    bool IsSelected { get; set; }

    Task LoadContentIfNeeded();
}
