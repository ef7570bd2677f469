/*
 * Shows the pending account's e-mail, read once from AppSettings.TempEmail, and offers a one-shot
 * done action. Running it disables the command and waits half a second. It then publishes a
 * GoToTabMessage on the main thread that switches to the Home tab with a "signin" parameter key.
 */
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using System.Threading.Tasks;
using MvvmCross.Commands;

namespace Norvarel.Core.ViewModels.Auth
{
    public class AuthConfirmEmailViewModel : BaseViewModel
    {
        #region Commands

        private IMvxCommand _doneCommand;
        public IMvxCommand DoneCommand
        {
            get
            {
                return _doneCommand ??
                    (_doneCommand = new MvxAsyncCommand(OnDoneExecute, OnDoneCanExecute));
            }
        }

        #endregion

        #region Properties

        private bool _done;

        private string _email;
        public string Email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }

        #endregion

        public AuthConfirmEmailViewModel()
        {
            Email = AppSettings.TempEmail;
        }

        private async Task OnDoneExecute()
        {
            // _done is never reset, so the command runs only once per instance. Disabling it first
            // also blocks repeated taps during the delay.
            _done = true;
            DoneCommand.RaiseCanExecuteChanged();

            await Task.Delay(500);

            InvokeOnMainThread(() =>
            {
                Messenger.Publish(new GoToTabMessage(this)
                { TabType = TabType.Home, Parameters = new System.Collections.Generic.Dictionary<string, object> { { "signin", string.Empty } } });
            });
        }

        private bool OnDoneCanExecute()
        {
            return !_done;
        }
    }
}
