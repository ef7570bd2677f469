/*
 * Drives a fixed four-page onboarding carousel. The constructor builds the pages, and CurrentPage
 * tracks the visible one while keeping the selected flag and IsLastPage in step with it.
 * NextCommand either advances the index or, on the last page, runs the same finish path as
 * SkipCommand. Finishing records that onboarding was shown and then leaves the screen in a way
 * that depends on the platform.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Onboarding.Items;
using Norvarel.Core.Resources.Onboarding;

namespace Norvarel.Core.ViewModels.Onboarding
{
    [Preserve(AllMembers = true)]
    public class OnboardingViewModel : BaseViewModel
    {
        protected MvxObservableCollection<OnboardingItemVM> _pages;
        protected int _currentPage;

        public bool HideNavigation;

        public MvxObservableCollection<OnboardingItemVM> Pages
        {
            get => _pages;
            protected set => SetProperty(ref _pages, value);
        }

        /// <summary>
        /// An index outside 0..Pages.Count-1 throws from the Pages indexer. With four pages,
        /// setting 3 makes IsLastPage true and setting 2 makes it false.
        /// </summary>
        public int CurrentPage
        {
            get => _currentPage;
            set
            {
                // The value is stored first so that the Pages[CurrentPage] lookup below reads the
                // new index. That page and the whole list are then handed to the base
                // SetSelectedItem helper.
                SetProperty(ref _currentPage, value);
                SetSelectedItem(Pages[CurrentPage], Pages);
                IsLastPage = value == Pages.Count - 1;
            }
        }

        private bool _isLastPage;
        public bool IsLastPage
        {
            get => _isLastPage;
            set => SetProperty(ref _isLastPage, value);
        }

        private IMvxCommand _nextCommand;
        public IMvxCommand NextCommand => _nextCommand ?? (_nextCommand = new MvxAsyncCommand(OnNextExecute));

        protected IMvxCommand _skipCommand;

        public IMvxCommand SkipCommand => _skipCommand ?? (_skipCommand = new MvxAsyncCommand(OnSkipExecute));

        public OnboardingViewModel()
        {
            // Only the first page starts Selected, which matches the initial _currentPage of 0.
            // The second and third pages carry a special background, and the others keep the
            // default.
            Pages = new MvxObservableCollection<OnboardingItemVM>()
            {
                new OnboardingItemVM()
                {
                    ImageId = 0,
                    Title = OnboardingResources.OnboardingTitle1,
                    Description = OnboardingResources.OnboardingStep1,
                    Selected = true
                },
                new OnboardingItemVM()
                {
                    ImageId = 1,
                    Title = OnboardingResources.OnboardingTitle2,
                    Description = OnboardingResources.OnboardingStep2,
                    SpecialBackground = OnboardingBackground.NorvarelPass
                },
                new OnboardingItemVM()
                {
                    ImageId = 2,
                    Title = OnboardingResources.OnboardingTitle3,
                    Description = OnboardingResources.OnboardingStep3,
                    SpecialBackground = OnboardingBackground.Match
                },
                new OnboardingItemVM()
                {
                    ImageId = 3,
                    Title = OnboardingResources.OnboardingTitle4,
                    Description = OnboardingResources.OnboardingStep4
                }
            };
        }

        /// <summary>
        /// Onboarding is marked as shown before either branch runs, so the flag is set on every
        /// platform. On Android the view model closes itself; on other platforms it navigates to
        /// MainViewModel.
        /// </summary>
        protected virtual Task OnSkipExecute()
        {
            AppSettings.OnboardingShown = true;

            if (Microsoft.Maui.Devices.DeviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.Android)
            {
                return Close(this);
            }
            else
            {
                return this.Navigate<MainViewModel>();
            }
        }

        protected virtual async Task OnNextExecute()
        {
            // On the last page Next acts as Skip. Otherwise the increment goes through the
            // CurrentPage setter, which moves the selection and recomputes IsLastPage.
            if (IsLastPage)
            {
                await OnSkipExecute();
            }
            else
            {
                CurrentPage++;
            }
        }
    }
}
