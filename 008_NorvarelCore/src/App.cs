/*
 * Sets up the application once at startup: it builds the localization service and the deeplink
 * view model lookup, registers them with the MvvmCross IoC container, then points the API layer at
 * the chosen host and restores the signed-in state from stored settings. After that it initializes
 * the API-level application and picks the first screen. The steps lean on each other: `Authorized`
 * reads `UserToken`, which compares the saved host against `ApiSettings.ApiHost`, so the host is
 * set first.
 */
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using Norvarel.API.Services;
using Norvarel.API;
using Norvarel.Core.Services.Implementations;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels;
using Norvarel.Core.Resources.Auth;
using Norvarel.Core.Resources.Home;
using Norvarel.Core.Resources.News;
using Norvarel.Core.Resources.Team;
using Norvarel.Core.Resources.Match;
using Norvarel.Core.Resources.Championship;
using Norvarel.Core.Resources.Contacts;
using Norvarel.Core.Resources.Help;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Resources.Club;
using Norvarel.Core.Resources.Media;
using Norvarel.Core.Resources.Menu;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.Resources.Prediction;
using Norvarel.Core.Resources.Settings;
using Norvarel.Core.Resources.LightShow;
using Norvarel.Core.Resources.Onboarding;
using Norvarel.Core.ViewModels.Onboarding;
using Norvarel.Core.Utils;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Norvarel.API.Models;
using Norvarel.Core.Models;

namespace Norvarel.Core
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            // Each listed resource type is handed to one shared localization service, so any
            // screen's strings can be looked up through a single `ILocalizationService`.
            var localizationService = new LocalizationService(
                typeof(AuthResources),
                typeof(HomeResources),
                typeof(NewsResources),
                typeof(TeamResources),
                typeof(MatchResources),
                typeof(ChampionshipResources),
                typeof(ContactsResources),
                typeof(HelpResources),
                typeof(GlobalResources),
                typeof(ClubResources),
                typeof(MediaResources),
                typeof(MenuResources),
                typeof(ProfileResources),
                typeof(PredictionResources),
                typeof(SettingsResources),
                typeof(LightShowResources),
                typeof(OnboardingResources)
                );
            
            // `SettingsCulture` returns the culture the user saved, or else "ru" when the device
            // UI culture name contains "ru" and "en" otherwise.
            localizationService.SetCurrentUICulture(AppSettings.SettingsCulture);
            Mvx.IoCProvider.RegisterSingleton<ILocalizationService>(localizationService);

            // Built lazily, on first resolve rather than here.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IDeeplinkNavigationVmService, DeeplinkNavigationVmService>();

            // Only the view model types registered below are passed to this lookup service as
            // deeplink targets.
            var viewModelLookupService = new ViewModelLookupService();
            viewModelLookupService.RegisterDeeplink(typeof(ViewModels.News.NewsContent.NewsContentViewModel));
            viewModelLookupService.RegisterDeeplink(typeof(ViewModels.Media.VideoViewerViewModel));
            viewModelLookupService.RegisterDeeplink(typeof(ViewModels.Media.Items.PhotoAlbumViewModel));
            viewModelLookupService.RegisterDeeplink(typeof(ViewModels.Match.MatchMainViewModel));
            viewModelLookupService.RegisterDeeplink(typeof(ViewModels.Profile.Bonus.ProfileBonusViewModel));
            viewModelLookupService.RegisterDeeplink(typeof(ViewModels.Prediction.PredictionTournamentViewModel));

            Mvx.IoCProvider.RegisterSingleton<IViewModelLookupService>(viewModelLookupService);

            ApiSettings.SetHost(AppSettings.IsDevHost);
            // `UserToken` returns empty when it was saved under a different API host, so a host
            // switch leaves the user signed out. Setting `Authorized` to true copies the token
            // into `ApiSettings`; setting it to false wipes the stored user data and tokens.
            AppSettings.Authorized = !string.IsNullOrEmpty(AppSettings.UserToken) && !string.IsNullOrEmpty(AppSettings.UserEmail);

            // The value is discarded; the getter is read only for its side effect of copying the
            // stored push token into `ApiSettings.PushToken`.
            var _ = AppSettings.PushToken;

            ((MvxApplication)new API.App()).Initialize();

            // `OnboardingShown` is true only when the stored onboarding version matches the
            // current one, so bumping that version sends existing users through onboarding again.
            if (AppSettings.OnboardingShown)
            {
                RegisterAppStart<MainViewModel>();
            }
            else
            {
                RegisterAppStart<Norvarel.Core.ViewModels.Onboarding.OnboardingViewModel>();
            }

            Mvx.IoCProvider.RegisterSingleton<ILightShowClient>(new LightShowClient());
        }
    }
}
