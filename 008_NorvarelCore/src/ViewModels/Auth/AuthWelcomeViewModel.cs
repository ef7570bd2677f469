/*
 * Finishes the welcome step of authorization: its single command disables itself, waits briefly,
 * then, on the main thread, publishes a GoToTabMessage chosen by the pending
 * AppSettings.AuthNavigationType. After that the pending type is cleared to None and an
 * AuthorizationMessage is published, so the tab request goes out before the authorization notice.
 */
using MvvmCross.Commands;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Auth
{
    public class AuthWelcomeViewModel : BaseViewModel
    {
        /// <summary>
        /// Set on the first run and never reset, so the done command can run only once per view
        /// model instance.
        /// </summary>
        private bool _done;

        //commands
        private IMvxAsyncCommand _doneCommand;
        /// <summary>
        /// Created lazily on first access and cached, so RaiseCanExecuteChanged targets the same
        /// instance the view is bound to.
        /// </summary>
        public IMvxAsyncCommand DoneCommand => _doneCommand ?? (_doneCommand = new MvxAsyncCommand(OnDoneExecute, OnDoneCanExecute));

        public AuthWelcomeViewModel()
        {
        }

        private async Task OnDoneExecute()
        {
            // Flag and notification come before the delay so the command is disabled during the
            // 500 ms animation wait and a second tap cannot start another navigation.
            _done = true;
            DoneCommand.RaiseCanExecuteChanged();

            //wait for animation
            await Task.Delay(500);

            //publish events
            string goToMainParameter = null;
            await InvokeOnMainThreadAsync(() =>
            {
                // Main and any value not listed, such as None, open Home; Menu and Championship
                // open their own tabs directly.
                switch (AppSettings.AuthNavigationType)
                {
                    case AuthNavigationType.Main:
                        Messenger.Publish(new GoToTabMessage(this)
                        {
                            TabType = TabType.Home
                        });
                        break;
                    case AuthNavigationType.Menu:
                        Messenger.Publish(new GoToTabMessage(this)
                        {
                            TabType = TabType.Menu
                        });
                        break;
                    case AuthNavigationType.Championship:
                        Messenger.Publish(new GoToTabMessage(this)
                        {
                            TabType = TabType.Championship
                        });
                        break;
                    // Prediction, Settings and Bonus all open the Menu tab without animation,
                    // passing the target section under the "menu" key of Parameters.
                    case AuthNavigationType.Prediction:
                        goToMainParameter = "prediction";
                        Messenger.Publish(new GoToTabMessage(this)
                        {
                            TabType = TabType.Menu,
                            Parameters = new Dictionary<string, object>
                            {
                                ["menu"] = goToMainParameter
                            },
                            Animated = false
                        });
                        break;
                    case AuthNavigationType.Settings:
                        goToMainParameter = "settings";
                        Messenger.Publish(new GoToTabMessage(this)
                        {
                            TabType = TabType.Menu,
                            Parameters = new Dictionary<string, object>
                            {
                                ["menu"] = goToMainParameter
                            },
                            Animated = false
                        });
                        break;
                    case AuthNavigationType.Bonus:
                        goToMainParameter = "bonus";
                        Messenger.Publish(new GoToTabMessage(this)
                        {
                            TabType = TabType.Menu,
                            Parameters = new Dictionary<string, object>
                            {
                                ["menu"] = goToMainParameter
                            },
                            Animated = false
                        });
                        break;
                    default:
                        Messenger.Publish(new GoToTabMessage(this)
                        {
                            TabType = TabType.Home
                        });
                        break;
                }
                
            });
            // Runs only after the awaited main-thread block has read the setting, so the reset
            // cannot change the tab chosen above and a later welcome does not reuse this
            // destination.
            AppSettings.AuthNavigationType = AuthNavigationType.None;
            Messenger.Publish(new AuthorizationMessage(this));

           
        }

        /// <summary>
        /// Returns false once OnDoneExecute has started.
        /// </summary>
        private bool OnDoneCanExecute()
        {
            return !_done;
        }

    }
}
