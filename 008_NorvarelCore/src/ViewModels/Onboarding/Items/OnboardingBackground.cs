namespace Norvarel.Core.ViewModels.Onboarding.Items;

/// <summary>
/// A page's own background; None keeps the default one.
/// </summary>
public enum OnboardingBackground
{
    None,
    NorvarelPass,
    Match,
    Dark = NorvarelPass,
    Light = Match
}
