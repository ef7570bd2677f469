using System.Threading.Tasks;

using ConnectionBase.Exceptions;

using MvvmCross;
using MvvmCross.Commands;

using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.API.Services;

namespace Norvarel.Core.ViewModels.Auth
{
    public class AuthSigningInViewModel : BaseViewModel
    {
        private IMvxCommand _doneCommand;

        private string _email;
        private string _password;

        public IMvxCommand DoneCommand => _doneCommand ?? (_doneCommand = new MvxAsyncCommand(OnDoneExecute, OnDoneCanExecute));

        public string Email { get => _email; set { if(SetProperty(ref _email, value)) { DoneCommand.RaiseCanExecuteChanged(); } } }
        public string Password { get => _password; set { if(SetProperty(ref _password, value)) { DoneCommand.RaiseCanExecuteChanged(); } } }

        protected IUserService UserService { get; }

        public AuthSigningInViewModel(IUserService userService)
        {
            Title = Resources.Auth.AuthResources.SigningInByEmail;

            UserService = userService;
        }

        private async Task OnDoneExecute()
        {
            Loading = true;
            DoneCommand.RaiseCanExecuteChanged();
            try
            {
                API.Models.UserAuthResponse response = await UserService.Authorize(Email, Password, OnUnbindCTS.Token);
                if(response != null)
                {
                    // A token from any response code is stored as temporary first. Only code 1
                    // promotes it to UserToken.
                    if(!string.IsNullOrEmpty(response.UserToken))
                    {
                        AppSettings.TempUserToken = response.UserToken;
                        AppSettings.TempEmail = Email;
                    }

                    switch (response.Code)
                    {
                        case 0:
                            await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(Resources.Auth.AuthResources.WrongPassOrEmailError);
                            break;
                        case 1:
                            AppSettings.UserToken = AppSettings.TempUserToken;
                            // ViewAppeared clears TempEmail. Here it holds the sign-in email only
                            // if it was set above when a token arrived.
                            AppSettings.UserEmail = AppSettings.TempEmail;
                            AppSettings.Authorized = true;
                            // Runs the post-login flow of a new AuthWelcomeViewModel that is never
                            // navigated to.
                            await new AuthWelcomeViewModel().DoneCommand.ExecuteAsync();
                            break;
                        case 2:
                            // Code 2 is checked in this order: no user, then email unconfirmed,
                            // then phone unconfirmed. If both are confirmed, nothing is shown.
                            if(response.User == null)
                            {
                                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(Resources.Global.GlobalResources.Error);
                            }
                            else if(response.User.EmailConfirmed == 0)
                            {
                                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(Resources.Auth.AuthResources.CheckEmailConfirmation);
                            }
                            else if(response.User.PhoneConfirmed == 0)
                            {
                                if(!string.IsNullOrEmpty(response.User.AuthToken))
                                {
                                    // Overrides the token stored before the switch with the
                                    // account's own token.
                                    AppSettings.TempUserToken = response.User.AuthToken;
                                    AppSettings.TempEmail = Email;
                                }

                                await this.Navigate<AuthPhoneViewModel>();
                            }
                            break;
                    }
                }
                else await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(Resources.Global.GlobalResources.Error);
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
            DoneCommand.RaiseCanExecuteChanged();
        }

        private bool OnDoneCanExecute()
        {
            if (Loading) return false;
            if (string.IsNullOrEmpty(Email)) return false;
            if (string.IsNullOrEmpty(Password)) return false;
            // Same 6-character minimum as registration.
            if (Password.Length < 6) return false;
            return true;
        }

        public override void ViewAppeared()
        {
            // The prefilled email is taken once and cleared. Later appearances then do not
            // overwrite what the user typed.
            if (!string.IsNullOrEmpty(AppSettings.TempEmail))
            {
                Email = AppSettings.TempEmail;
                AppSettings.TempEmail = null;
            }
            base.ViewAppeared();
        }
    }
}
