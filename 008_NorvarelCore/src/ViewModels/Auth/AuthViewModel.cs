using System.Threading.Tasks;

using ConnectionBase.Exceptions;

using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

using Norvarel.Core.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels;
using Norvarel.Core.Messages;
using Norvarel.Core.ViewModels._base;
using Norvarel.API.Services;
using Microsoft.Maui.ApplicationModel;

namespace Norvarel.Core.ViewModels.Auth
{
    /// <summary>
    /// Entry screen of the account flow. The navigation parameter decides whether it is shown at
    /// startup.
    /// </summary>
    public class AuthViewModel : BaseViewModel<AuthNavigationType>
    {
        private IMvxCommand _registerCommand;
        private IMvxCommand _signInCommand;
        private IMvxCommand _signInVkCommand;
        private IMvxCommand _signInFbCommand;
        private IMvxCommand _skipCommand;
        private IMvxCommand _recallPasswordCommand;

        private bool _isStartUp;
        private string _phoneOrEmail;

        public IMvxCommand RegisterCommand => _registerCommand ?? (_registerCommand = new MvxAsyncCommand(OnRegisterExecute));
        public IMvxCommand SignInCommand => _signInCommand ?? (_signInCommand = new MvxAsyncCommand(OnSignInExecute, OnSignInCanExecute));
        public IMvxCommand SignInVkCommand => _signInVkCommand ?? (_signInVkCommand = new MvxAsyncCommand(OnSignInVkExecute));
        public IMvxCommand SignInFbCommand => _signInFbCommand ?? (_signInFbCommand = new MvxAsyncCommand(OnSignInFbExecute));
        public IMvxCommand SkipCommand => _skipCommand ?? (_skipCommand = new MvxCommand(OnSkipExecute));
        public IMvxCommand RecallPasswordCommand => _recallPasswordCommand ?? (_recallPasswordCommand = new MvxAsyncCommand(OnRecallPasswordExecute));

        public bool IsStartUp { get => _isStartUp; set => SetProperty(ref _isStartUp, value); }
        public string PhoneOrEmail { get => _phoneOrEmail; set { if(SetProperty(ref _phoneOrEmail, value)) { SignInCommand.RaiseCanExecuteChanged(); } } }

        protected IOAuthService OAuthService { get; }
        protected IUserService UserService { get; }

        public AuthViewModel(IOAuthService oauthService, IUserService userService)
        {
            Title = Resources.Profile.ProfileResources.Profile;

            OAuthService = oauthService;
            UserService = userService;
        }

        #region Commands

        private async Task OnRegisterExecute()
        {
            YandexMetrica.ReportEvent("auth.registration");

            // Clears the temporary values so registration does not inherit a token or email from
            // an earlier sign-in attempt.
            AppSettings.TempUserToken = string.Empty;
            AppSettings.TempEmail = string.Empty;

            await this.Navigate<AuthPhoneViewModel>();
        }

        private async Task OnSignInExecute()
        {
            YandexMetrica.ReportEvent("auth.sign-in");

            // The input is treated as email only with '@' and more than 6 characters, matching
            // OnSignInCanExecute. Anything else goes the phone route.
            bool mail = PhoneOrEmail.Contains('@') && PhoneOrEmail.Length > 6;
            if(mail)
            {
                AppSettings.TempEmail = PhoneOrEmail;
                await this.Navigate<AuthSigningInViewModel>();
            }
            else
            {
                // Removes every AuthPhoneViewModel.DigitsOnlyRegex match from the input.
                string rawPhone = AuthPhoneViewModel.DigitsOnlyRegex.Replace(PhoneOrEmail, string.Empty);
                if(!string.IsNullOrEmpty(rawPhone) && rawPhone.Length >= 11)
                {
                    // A leading 8 on an 11-digit number becomes 7. For example, "8 (912)
                    // 345-67-89" gives "89123456789", then "79123456789". Longer numbers pass
                    // through unchanged.
                    if(rawPhone.Length == 11 && rawPhone[0] == '8') rawPhone = rawPhone.Remove(0, 1).Insert(0, "7");
                    // Only the phone route makes requests, so Loading is set only here.
                    Loading = true;
                    SignInCommand.RaiseCanExecuteChanged();
                    try
                    {
                        API.Models.UserPhoneResponse response = await UserService.CheckPhone(rawPhone, OnUnbindCTS.Token);
                        // A null response shows nothing.
                        if(response != null)
                        {
                            // An SMS code is requested only for an already confirmed phone. The
                            // code screen then receives SignIn = true.
                            if(response.PhoneConfirmed == 1)
                            {
                                API.Models.UserResponse response2 = await UserService.RequestSmsCode(rawPhone, true, OnUnbindCTS.Token);
                                if(response2 != null)
                                {
                                    if(response2.Code == 1) await this.Navigate<AuthCodeViewModel, AuthPhone>(new AuthPhone { Phone = rawPhone, SignIn = true });
                                    else await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(Resources.Global.GlobalResources.Error);
                                }
                            }
                            else
                            {
                                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(Resources.Auth.AuthResources.PhoneNotConfirmed);
                            }
                        }
                    }
                    catch(ConnectionException e)
                    {
                        OnConnectionException(e);
                    }
                    catch(System.Exception e)
                    {
                        OnException(e);
                    }
                    Loading = false;
                    SignInCommand.RaiseCanExecuteChanged();
                }
                else
                {
                    // This covers inputs with fewer than 11 characters left after the regex
                    // replace.
                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(Resources.Auth.AuthResources.PhoneOrEmailFormatError);
                }
            }
        }

        private bool OnSignInCanExecute()
        {
            return !Loading && !string.IsNullOrEmpty(PhoneOrEmail) && PhoneOrEmail.Length > 6;
        }

        private async Task OnSignInVkExecute()
        {
            await OnSocialSignIn(SocialType.Vkontakte);
        }

        private async Task OnSignInFbExecute()
        {
            await OnSocialSignIn(SocialType.Facebook);
        }

        private async Task OnSocialSignIn(SocialType socialType)
        {
            // This route does not re-evaluate SignInCommand when Loading changes.
            Loading = true;
            try
            {
                string id = await OAuthService.SignInTo(socialType);
                // Any type other than Vkontakte is sent as "fb".
                API.Models.UserAuthResponse response = await UserService.SocialAuthorize(id, socialType == SocialType.Vkontakte ? "vk" : "fb", OnUnbindCTS.Token);
                if(response != null)
                {
                    switch (response.Code)
                    {
                        case 0:
                        // Every code except 1 shows the generic error.
                        default:
                            await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(Resources.Global.GlobalResources.Error);
                            break;
                        case 1:
                            // Unlike email sign-in, the token and email come straight from the
                            // response, without the temporary settings.
                            AppSettings.UserToken = response.UserToken;
                            AppSettings.UserEmail = response.Email;
                            AppSettings.Authorized = true;
                            await new AuthWelcomeViewModel().DoneCommand.ExecuteAsync();
                            break;
                    }
                }
            }
            catch(ConnectionException e)
            {
                OnConnectionException(e);
            }
            catch(System.Exception e)
            {
                OnException(e);
            }
            Loading = false;
        }

        private Task OnRecallPasswordExecute()
        {
            return this.Navigate<AuthRestorePasswordViewModel>();
        }

        private void OnSkipExecute()
        {
            YandexMetrica.ReportEvent("auth.skip");

            // The message is published on the main thread. At startup Animated is false, so the
            // switch to Home has no animation.
            InvokeOnMainThread(() =>
            {
                Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new GoToTabMessage(this)
                {
                    TabType = TabType.Home,
                    Animated = !IsStartUp
                });
            });
        }

        #endregion Commands

        public override void Prepare(AuthNavigationType parameter)
        {
            // The navigation type is kept globally. IsStartUp is true only for Main.
            AppSettings.AuthNavigationType = parameter;
            IsStartUp = parameter == AuthNavigationType.Main;
        }
    }
}
