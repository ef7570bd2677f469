/*
 * Light-show onboarding reuses the shared onboarding screen. It fills the screen with four pages
 * whose image ids 0 to 3 pair with the four step texts from the resources, and it makes skip
 * simply close the screen.
 */
namespace Norvarel.Core.ViewModels.LightShow
{
    using MvvmCross.ViewModels;
    using Resources.LightShow;
    using Norvarel.Core.ViewModels.Onboarding;
    using Norvarel.Core.ViewModels.Onboarding.Items;
    using System.Threading.Tasks;

    public class LightShowOnboardingViewModel : OnboardingViewModel
    {
        public LightShowOnboardingViewModel() : base()
        {
            // Title is set explicitly to an empty string rather than left to the base
            // constructor's value.
            Title = string.Empty;
            Pages = new MvxObservableCollection<OnboardingItemVM>
            {
                new OnboardingItemVM
                {
                    ImageId = 0,
                    Description = LightShowResources.OnboardingStep1
                },
                new OnboardingItemVM
                {
                    ImageId = 1,
                    Description = LightShowResources.OnboardingStep2
                },
                new OnboardingItemVM
                {
                    ImageId = 2,
                    Description = LightShowResources.OnboardingStep3
                },
                new OnboardingItemVM
                {
                    ImageId = 3,
                    Description = LightShowResources.OnboardingStep4
                }
            };
        }

        /// <summary>
        /// Skip closes this screen instead of running the base behaviour.
        /// </summary>
        protected override Task OnSkipExecute()
        {
            return Close(this);
        }
    }
}
