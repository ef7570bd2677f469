/*
 * Parses a deeplink, checks that its key is registered with the view-model lookup service, then
 * polls for up to about five seconds for the app to become ready before navigating. When the user
 * is not authorized and the target view model's deeplink attribute requires authentication, it
 * opens the auth screen instead. The lookup service is resolved lazily from the MvvmCross IoC
 * container. Any exception, from parsing, lookup or navigation, is swallowed, so callers never see
 * a failure.
 */
using MvvmCross;
using MvvmCross.Navigation;
using Norvarel.Core.Attributes;
using Norvarel.Core.Extensions;
using Norvarel.Core.ViewModels.Auth;
using System;
using System.Threading.Tasks;

namespace Norvarel.Core.Services.Implementations
{
    public class DeeplinkNavigationVmService : IDeeplinkNavigationVmService
    {
        private IViewModelLookupService _lookupService;

        protected IViewModelLookupService LookupService
        {
            // The service is resolved on first access and cached in the field, so later calls
            // reuse it.
            get => _lookupService ?? (_lookupService = Mvx.IoCProvider.Resolve<IViewModelLookupService>());
        }

        public async Task NavigateTo(string deeplink)
        {
            try
            {
                var parsedDeeplinkResult = deeplink.ParseDeeplink();
                if (parsedDeeplinkResult != null)
                {
                    var(key, args, queryParams) = parsedDeeplinkResult;
                    if (LookupService.IsRegisteredDeeplink(key))
                    {
                        var viewModelType = LookupService.ResolveDeeplink(key);

                        var deeplinkAttribute = LookupService.ResolveDeeplinkAttribute(viewModelType);

                        // The loop polls in 100 ms steps, so readiness is checked at most 50
                        // times. If the app is never ready, the method ends without navigating.
                        var timeout = 5000;
                        do
                        {
                            if (AppSettings.AppReady)
                            {
                                AppSettings.IgnoreFirstAuth = true;
                                if (!AppSettings.Authorized && deeplinkAttribute.AuthType != Models.AuthNavigationType.NoAuth)
                                {
                                    // Only the attribute's auth type is passed to the auth screen,
                                    // not the deeplink itself.
                                    await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<AuthViewModel, Models.AuthNavigationType>(deeplinkAttribute.AuthType);
                                    return;
                                }

                                await Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate(deeplink);
                                break;
                            }
                            else
                            {
                                await Task.Delay(100);
                                timeout -= 100;
                            }
                        }
                        while (timeout > 0);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
