using System.Threading.Tasks;

using ConnectionBase.Exceptions;

using MvvmCross;
using MvvmCross.Commands;

using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Microsoft.Maui.ApplicationModel;
using Norvarel.API.Services;

namespace Norvarel.Core.ViewModels.Auth
{
    public class AuthRestorePasswordViewModel : BaseViewModel
    {
        private IMvxCommand _doneCommand;
        private IMvxCommand _restoreOnSiteCommand;

        private string _email;

        public IMvxCommand DoneCommand => _doneCommand ?? (_doneCommand = new MvxAsyncCommand(OnDoneExecute, OnDoneCanExecute));
        public IMvxCommand RestoreOnSiteCommand => _restoreOnSiteCommand ?? (_restoreOnSiteCommand = new MvxAsyncCommand(OnRequestCodeExecute));

        /// <summary>
        /// Re-evaluating on every change enables the button as soon as the field stops being empty.
        /// </summary>
        public string Email { get => _email; set { if(SetProperty(ref _email, value)) { DoneCommand.RaiseCanExecuteChanged(); } } }

        protected IUserService UserService { get; }

        public AuthRestorePasswordViewModel(IUserService userService)
        {
            Title = Resources.Auth.AuthResources.Password;
            UserService = userService;
        }

        private async Task OnDoneExecute()
        {
            Loading = true;
            DoneCommand.RaiseCanExecuteChanged();
            try
            {
                API.Models.UserResponse result = await UserService.RestorePassword(Email, OnUnbindCTS.Token);
                // There is no null check on result. A null result throws here and is handled by
                // the generic catch below.
                if(result.Code != 1)
                {
                    // The server's own message is shown when present; otherwise a generic error.
                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(result.Message ?? Resources.Global.GlobalResources.Error);
                }
                else
                {
                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Alert(Resources.Global.GlobalResources.Sent);
                    // The screen closes only after the success alert has been awaited.
                    await Close(this);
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
            DoneCommand.RaiseCanExecuteChanged();
        }

        private bool OnDoneCanExecute()
        {
            if (Loading) return false;
            if (string.IsNullOrEmpty(Email)) return false;
            return true;
        }

        /// <summary>
        /// Opens AppSettings.NorvarelPassUrl in the system browser. It has no can-execute, so it
        /// stays available while Loading.
        /// </summary>
        private async Task OnRequestCodeExecute()
        {
            await Browser.OpenAsync(AppSettings.NorvarelPassUrl);
        }
    }
}
