/*
 * Three championship filter values: All, Host and Guest.
 */
namespace Norvarel.Core.ViewModels.Championship.Items;

public enum ChampionshipFilterType
{
    All,
    Host,
    Guest
}
