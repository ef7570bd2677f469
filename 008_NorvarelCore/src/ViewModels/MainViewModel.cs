/*
 * Drives the main screen: it opens the first-level tabs, prompts for sign-in and onboarding, and
 * turns tickets or shop requests into browser URLs. On Android, sign-in and onboarding are awaited
 * before the five tab view models are navigated to together; elsewhere, the tabs open first and
 * the sign-in prompt follows. For signed-in users, the URL builder exchanges the session for a
 * mobile auth token through `IUserService` and falls back to public UTM links. `AppReady` and
 * `IgnoreFirstAuth` in `AppSettings` are the shared flags this class sets and consumes.
 */
using Microsoft.Maui.Storage;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.API;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Core.ViewModels.Home;
using Norvarel.Core.ViewModels.Menu;
using Norvarel.Core.ViewModels.Onboarding;
using Norvarel.Core.ViewModels.Shop;
using Norvarel.Core.ViewModels.Tickets;
using System;
using System.Threading.Tasks;
using Norvarel.Core.ViewModels._base;
using Microsoft.Maui.Devices;
using Microsoft.Maui.ApplicationModel;
using Norvarel.Core.Models;

namespace Norvarel.Core.ViewModels
{
    public class MainViewModel : BaseViewModel
    {
        /// <summary>
        /// Any type other than `ShopUrlType` is treated as tickets.
        /// </summary>
        public const int TicketsUrlType = 1;
        public const int ShopUrlType = 2;

        IMvxCommand _showInitialViewModelsCommand;
        /// <summary>
        /// Перейти на начальный экран
        /// </summary>
        public IMvxCommand ShowInitialViewModelsCommand
        {
            get
            {
                // The command is created on first access and the same instance is returned after
                // that.
                _showInitialViewModelsCommand = _showInitialViewModelsCommand ??
                    new MvxAsyncCommand(ShowInitialViewModelsExecute);

                return _showInitialViewModelsCommand;
            }
        }

        IMvxCommand<int> _loadUrlCommand;
        /// <summary>
        /// Метод отдает Url для последующей загрузки сайта в блоке. Можно вызывать из любого другого ViewModel.
        /// </summary>
        public IMvxCommand<int> LoadUrlCommand
        {
            get
            {
                _loadUrlCommand = _loadUrlCommand ??
                    new MvxAsyncCommand<int>(OnLoadUrlExecute);

                return _loadUrlCommand;
            }
        }


        protected IUserService UserService { get; }


        public MainViewModel(IUserService userService)
        {
            this.UserService = userService;
        }

        private async Task ShowInitialViewModelsExecute()
        {
            var isAndroid = DeviceInfo.Platform == DevicePlatform.Android;

            if (isAndroid)
            {
                await TryShowAuth();
                
                if (!AppSettings.OnboardingShown)
                    await NavigationService.Navigate<OnboardingViewModel>();
            }

            // All five navigations are started before any of them is awaited, so they run
            // concurrently.
            await Task.WhenAll(
                NavigationService.Navigate<HomeViewModel>(),
                NavigationService.Navigate<ChampionshipViewModel>(),
                NavigationService.Navigate<ShopViewModel>(),
                NavigationService.Navigate<TicketsViewModel>(),
                NavigationService.Navigate<MenuViewModel>()
            );


            if (!isAndroid)
            {
                await TryShowAuth();
            }

        }


        private async Task OnLoadUrlExecute(int type)
        {
            // `Loading` blocks a second tap while a request is in flight.
            if (Loading)
                return;

            Loading = true;

            string url = null;
            try
            {
                // This calls the static overload below. If it throws, the handlers report the
                // error and `url` stays null, so no browser is opened.
                url = await OnLoadUrlExecute(this, type);
            }
            catch(ConnectionException connectionEx)
            {
                OnConnectionException(connectionEx);
            }
            catch(Exception ex)
            {
                OnException(ex);
            }
            finally
            {
                Loading = false;
            }

            // `Loading` is already cleared by `finally` before the browser opens.
            if (!string.IsNullOrEmpty(url) == true)
                await Browser.OpenAsync(url);
        }

        public static async Task<string> OnLoadUrlExecute(BaseViewModel viewModel, int type)
        {
            string url = null;
            // Signed-out users get the public link; because `Authorized` is false here,
            // `AppSettings` returns its UTM variant.
            if (AppSettings.Authorized == false)
            {
                url = type == ShopUrlType ? AppSettings.ShopUrl : AppSettings.TicketsUrl;
                return url;
            }

            var userService = Mvx.IoCProvider.Resolve<IUserService>();
            // The request uses the calling view model's `OnUnbindCTS` token.
            var authInfo = await userService.GetMobileToken(viewModel.OnUnbindCTS.Token);

            if (authInfo != null)
            {
                if (authInfo.Code == 1 && string.IsNullOrEmpty(authInfo.AuthToken) == false)
                {
                    var token = authInfo.AuthToken;
                    var alias = type == ShopUrlType ? "shop" : "tickets";

                    // Only `Code == 1` with a non-empty token builds an auth link. For example,
                    // alias "shop" and token "abc" give the pass URL followed by
                    // "shop&auth_token=abc". A null `authInfo` leaves `url` null, and the caller
                    // then opens nothing.
                    url = AppSettings.NorvarelPassAuthMobileUrl + alias + "&auth_token=" + token;
                }
                else
                {
                    url = type == ShopUrlType ? ApiSettings.ShopUrlUTM : ApiSettings.TicketsUrlUTM;
                }
            }

            return url;
        }

        /// <summary>
        /// Polls every 200 ms until `OnboardingShown` becomes true, then waits one more 200 ms
        /// before returning.
        /// </summary>
        public static async Task WaitForOnboarding()
        {
            if (AppSettings.OnboardingShown)
                return;

            do
            {
                await Task.Delay(200);
            }
            while (!AppSettings.OnboardingShown);

            await Task.Delay(200);
        }


        public override void ViewAppeared()
        {
            base.ViewAppeared();
            AppSettings.AppReady = true;
        }

        /// <summary>
        /// Only signed-out users are prompted. A set `IgnoreFirstAuth` skips one prompt and is
        /// reset, so the next call prompts again.
        /// </summary>
        private async Task TryShowAuth()
        {
            if (!AppSettings.Authorized)
            {
                if (AppSettings.IgnoreFirstAuth)
                {
                    AppSettings.IgnoreFirstAuth = false;
                    return;
                }
                await Navigate<AuthViewModel, Models.AuthNavigationType>(Models.AuthNavigationType.Main);
            }
        }
    }
}
