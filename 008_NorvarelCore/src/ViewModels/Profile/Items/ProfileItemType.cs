/*
 * The kinds of entry listed on the profile screen.
 */
namespace Norvarel.Core.ViewModels.Profile.Items;

public enum ProfileItemType
{
    NorvarelPass,
    Purchases,
    TicketsAndSubscriptions,
    BonusBalance,
    Loyalty,
    Settings
}
