namespace Norvarel.Core.ViewModels.Onboarding.Items;

public enum OnboardingBackground
{
    NorvarelPass,
    Match
}
