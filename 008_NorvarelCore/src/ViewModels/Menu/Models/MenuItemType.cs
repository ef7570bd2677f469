/*
 * The entries a menu item can stand for, one value per destination.
 */
namespace Norvarel.Core.ViewModels.Menu.Models;

public enum MenuItemType
{
    Home,
    News,
    Championship,
    Team,
    Club,
    Media,
    Tickets,
    Shop,
    PredictionTournament,
    Contacts,
    Stickers,
    Help,
    NorvarelPass,
    Settings
}
