using System.Linq;
using Acr.UserDialogs;
using ConnectionBase.Services;
using MvvmCross.Binding.Bindings.Target.Construction;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Norvarel.API;
using Norvarel.Core;
using Norvarel.Core.Extensions;
using Norvarel.Core.Navigation;
using Norvarel.Core.Services;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Bindings;
using Norvarel.Droid.Phone.Services;

namespace Norvarel.Droid.Phone
{
    /// <summary>
    /// MvvmCross's setup for this app: the platform services Core resolves, Core's App, the
    /// view-model locator, deep-link routes and the tabs presenter.
    /// </summary>
    public class Setup : MvxAppCompatSetup<Norvarel.Core.App>
    {
        protected override void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeFirstChance(iocProvider);

            // Every request carries the chosen team and the interface language.
            var connectionService = new ConnectionService(ApiSettings.RequestTimeoutInSeconds);
            connectionService.Headers["Language"] = AppSettings.SettingsCulture.Name;
            if (AppSettings.Team != null)
                connectionService.Headers["Team"] = AppSettings.Team.Id.ToString();
            iocProvider.RegisterSingleton<IConnectionService>(connectionService);

            iocProvider.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            iocProvider.RegisterSingleton<IUserDialogs>(UserDialogs.Instance);
            iocProvider.RegisterSingleton<IDeviceService>(new DeviceService());
            iocProvider.RegisterSingleton<IUserSnackbar>(new UserSnackbar());
            iocProvider.RegisterSingleton<ITeamDialogService>(new TeamDialogService());
            iocProvider.RegisterSingleton<IYandexMetricaService>(new YandexMetricaService());
            iocProvider.RegisterSingleton<IOAuthService>(new OAuthService());
        }

        protected override IMvxViewModelLocator CreateDefaultViewModelLocator() => new BaseLocator();

        /// <summary>
        /// The app's own target bindings: "Selected" marks a chosen row.
        /// </summary>
        protected override void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry)
        {
            base.FillTargetFactories(registry);
            registry.RegisterCustomBindingFactory<Android.Views.View>("Selected", view => new SelectedBinding(view));
        }

        protected override IMvxAndroidViewPresenter CreateViewPresenter()
            => new TabsAndroidViewPresenter(Resource.Id.container, AndroidViewAssemblies);

        /// <summary>
        /// A deep link opens the view model registered for its key, with the link's arguments as
        /// the bundle that InitFromDeeplink reads.
        /// </summary>
        protected override void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeLastChance(iocProvider);

            // On Android MainViewModel shows onboarding and the sign-in prompt over the tabs
            // itself, so it is the first screen of every run.
            iocProvider.RegisterSingleton<IMvxAppStart>(new MvxAppStart<Norvarel.Core.ViewModels.MainViewModel>());

            var lookup = iocProvider.Resolve<IViewModelLookupService>();
            ((MvxNavigationService)iocProvider.Resolve<IMvxNavigationService>()).Routes = path =>
            {
                var deeplink = path.ParseDeeplink();
                if (deeplink == null || !lookup.IsRegisteredDeeplink(deeplink.Item1))
                    return null;
                var parameters = deeplink.Item2.Concat(deeplink.Item3).ToDictionary(p => p.Key, p => p.Value);
                return (lookup.ResolveDeeplink(deeplink.Item1), parameters);
            };
        }
    }
}
