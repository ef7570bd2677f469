/*
 * Changes the user's password. DoneCommand is enabled only while nothing is loading, the password
 * has at least 6 characters and both entries match. OnDoneExecute disables the command during the
 * request. It sends both entries with the stored user's Id, then either alerts and closes the
 * screen, or shows the server's error and re-enables the command.
 */
using System;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Auth;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Profile.Settings
{
    /// <summary>
    /// Sets a new password: at least 6 characters, typed twice alike, as registration asks.
    /// </summary>
    public class ProfileSettingsPasswordViewModel : BaseViewModel
    {
        string _password;
        string _repeatPassword;
        IMvxCommand _doneCommand;

        protected IUserService UserService { get; }

        /// <summary>
        /// CanExecute is refreshed on every assignment, even one that does not change the value.
        /// </summary>
        public string Password { get => _password; set { SetProperty(ref _password, value); DoneCommand.RaiseCanExecuteChanged(); } }

        public string RepeatPassword { get => _repeatPassword; set { SetProperty(ref _repeatPassword, value); DoneCommand.RaiseCanExecuteChanged(); } }

        public IMvxCommand DoneCommand => _doneCommand ??= new MvxAsyncCommand(OnDoneExecute,
            () => !Loading && Password?.Length >= 6 && Password == RepeatPassword);

        public ProfileSettingsPasswordViewModel(IUserService userService)
        {
            Title = AuthResources.Password;
            UserService = userService;
        }

        async Task OnDoneExecute()
        {
            // Loading is set before the refresh, so the button is already disabled while the
            // request runs and a second tap cannot send again.
            Loading = true;
            DoneCommand.RaiseCanExecuteChanged();
            try
            {
                // A null stored UserInfo throws here, and the exception lands in the general catch
                // below.
                var response = await UserService.ChangePassword(AppSettings.UserInfo.Id, Password, RepeatPassword, OnUnbindCTS.Token);
                if (response?.Code == 1)
                {
                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Alert(GlobalResources.Sent);
                    await Close(this);
                }
                else
                {
                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(response?.Message ?? GlobalResources.Error);
                }
            }
            catch (ConnectionException e)
            {
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                OnException(e);
            }
            // Re-enabled after every outcome, so a failed attempt can be retried.
            Loading = false;
            DoneCommand.RaiseCanExecuteChanged();
        }
    }
}
