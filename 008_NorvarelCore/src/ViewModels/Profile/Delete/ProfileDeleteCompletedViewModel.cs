/*
 * Completion screen after account deletion. Prepare sets AppSettings.Authorized to false and
 * publishes an AuthorizationMessage. RegisterCommand opens the phone sign-in screen. CloseCommand
 * publishes a message that switches to the Home tab after a 500 ms delay.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Norvarel.API;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Auth;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Profile.Delete
{
    public class ProfileDeleteCompletedViewModel : BaseViewModel
    {
        #region Properties
        bool _closing;
        #endregion

        #region Commands
        IMvxCommand _registerCommand;
        public IMvxCommand RegisterCommand => _registerCommand ?? (_registerCommand = new MvxAsyncCommand(OnRegisterExecute, OnRegisterCanExecute));
        IMvxCommand _closeCommand;
        public IMvxCommand CloseCommand => _closeCommand ?? (_closeCommand = new MvxAsyncCommand(OnCloseExecute));
        #endregion

        #region Constructor
        public ProfileDeleteCompletedViewModel() { }
        #endregion

        #region Logic
        async Task OnRegisterExecute() => await this.Navigate<AuthPhoneViewModel>();
        bool OnRegisterCanExecute() => !_closing;
        async Task OnCloseExecute()
        {
            // Set before the delay, so Register cannot run while the switch is pending. Nothing
            // shown here resets it, so Register stays disabled from then on.
            _closing = true;
            RegisterCommand.RaiseCanExecuteChanged();
            await Task.Delay(500);
            Messenger.Publish(new GoToTabMessage(this) { TabType = TabType.Home });
        }
        #endregion

        public override void Prepare()
        {
            AppSettings.Authorized = false;
            Messenger.Publish(new AuthorizationMessage(this));
        }
    }
}
