namespace Norvarel.Core.Models;

/// <summary>
/// The bottom tabs that other screens can switch to.
/// </summary>
public enum TabType
{
    Home,
    Championship,
    Menu
}
