/*
 * Plain holder pairing a display title with a ChampionshipFilterType; its auto-properties raise no
 * change notifications.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Championship.Items;

public class ChampionshipFilterItemVM
{
    public string Title { get; set; }
    public ChampionshipFilterType Type { get; set; }

    public ChampionshipFilterItemVM(string title, ChampionshipFilterType type)
    {
        Title = title;
        Type = type;
    }
}
