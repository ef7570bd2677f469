namespace Norvarel.Core.Models;

/// <summary>
/// Where the user came to sign in from, and so where to go after it.
/// </summary>
public enum AuthNavigationType
{
    None,
    Main,
    Menu,
    Settings,
    Prediction,
    Bonus,
    Championship,
    NoAuth
}
