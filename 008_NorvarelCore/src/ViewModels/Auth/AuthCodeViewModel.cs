/*
 * Drives the SMS code screen that follows phone entry, for both sign-in and registration. Prepare
 * takes the phone and mode from an AuthPhone and starts a two-minute resend countdown. The
 * countdown's Timer text gates RequestCodeCommand, and Code gates DoneCommand. DoneCommand runs a
 * staged chain of server calls: it verifies the code, then either authorizes by code or attaches
 * the phone to a pending account and authorizes by token. phoneVerified and phoneChanged record
 * finished stages, so a retry resumes where the last attempt stopped. On success it stores
 * credentials in AppSettings and runs AuthWelcomeViewModel's done command.
 */
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Auth;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Auth
{
    public class AuthCodeViewModel : BaseViewModel<AuthPhone>
    {
        private string phone;
        private bool signIn;

        /// <summary>
        /// Set once VerifyPhone returns code 1 and never cleared. If a later step fails, for
        /// example AuthorizeByCode throws a ConnectionException, pressing Done again skips
        /// verifying the same code twice.
        /// </summary>
        private bool phoneVerified;
        /// <summary>
        /// Set once ChangePhone succeeds. Like phoneVerified, it lets a retried Done go straight to
        /// AuthorizeByToken instead of changing the phone again.
        /// </summary>
        private bool phoneChanged;

        private Timer timer;
        /// <summary>
        /// Seconds left in the resend countdown. OnRequestCodeCanExecute allows a new request only
        /// at zero or below, and the tick callback leaves it at -1 when the countdown ends.
        /// </summary>
        private long timerTime;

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

        private IMvxCommand _requestCodeCommand;
        public IMvxCommand RequestCodeCommand
        {
            get
            {
                return _requestCodeCommand ??
                    (_requestCodeCommand = new MvxAsyncCommand(OnRequestCodeExecute, OnRequestCodeCanExecute));
            }
        }

        #endregion

        #region Properties

        private string _code;
        public string Code
        {
            get => _code;
            set
            {
                // Re-evaluates OnDoneCanExecute on each edit, because the Done button depends on
                // the code length.
                if (SetProperty(ref _code, value))
                {
                    DoneCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public string Phone => phone;

        private string _timer;
        public string Timer
        {
            get => _timer;
            set
            {
                // Each countdown tick sets this text, so RequestCodeCommand is re-queried once per
                // second. StopTimer clears it while timerTime is -1, which enables the command.
                if (SetProperty(ref _timer, value))
                {
                    RequestCodeCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public bool SignIn => signIn;

        #endregion

        #region Services

        protected IUserService UserService { get; }

        #endregion

        public AuthCodeViewModel(IUserService userService)
        {
            Title = AuthResources.Registration;
            UserService = userService;
        }

        private async Task OnDoneExecute()
        {
            // Loading is set and CanExecute re-raised first, so the Done button is disabled while
            // requests are in flight. Both are reset after the catch blocks, so a handled
            // exception also re-enables the button.
            Loading = true;
            DoneCommand.RaiseCanExecuteChanged();

            try
            {
                // A null response leaves phoneVerified false, so nothing below runs and no message
                // is shown.
                if (!phoneVerified)
                {
                    var responseVerify = await UserService.VerifyPhone(phone, Code, signIn, OnUnbindCTS.Token);
                    if (responseVerify != null)
                    {
                        if (responseVerify.Code != 1)
                        {
                            await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(AuthResources.CodeError);
                        }
                        else
                        {
                            phoneVerified = true;
                        }
                    }
                }

                if (phoneVerified)
                {
                    if (signIn)
                    {
                        var responseAuth = await UserService.AuthorizeByCode(phone, Code, OnUnbindCTS.Token);

                        // Code 1 signs the user in, code 2 means the account needs another step,
                        // and code 0 is a generic failure. Any other code leaves the switch with
                        // no action.
                        switch (responseAuth.Code)
                        {
                            case 0:
                                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(GlobalResources.Error);
                                break;

                            case 1:
                                AppSettings.UserToken = responseAuth.UserToken;
                                // Login stands in for the e-mail when the server returns no
                                // e-mail.
                                AppSettings.UserEmail = !string.IsNullOrEmpty(responseAuth.Email) ? responseAuth.Email : responseAuth.Login;
                                AppSettings.Authorized = true;

                                var vm = new AuthWelcomeViewModel();
                                await vm.DoneCommand.ExecuteAsync();

                                break;

                            case 2:
                                if (responseAuth.User == null)
                                {
                                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(GlobalResources.Error);
                                    break;
                                }

                                if (responseAuth.User.EmailConfirmed == 0)
                                {
                                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(AuthResources.CheckEmailConfirmation);
                                    break;
                                }

                                // An account with an unconfirmed phone is parked in the temporary
                                // settings and sent to AuthPhoneViewModel. That screen requests a
                                // code with sign-in off and navigates back here. The registration
                                // branch below then finds these temp values and attaches the new
                                // phone to the account.
                                if (responseAuth.User.PhoneConfirmed == 0)
                                {
                                    if (!string.IsNullOrEmpty(responseAuth.User.AuthToken))
                                    {
                                        AppSettings.TempUserToken = responseAuth.User.AuthToken;
                                        AppSettings.TempEmail = !string.IsNullOrEmpty(responseAuth.Email) ? responseAuth.Email : responseAuth.Login;
                                    }

                                    await Navigate<AuthPhoneViewModel>();
                                    break;
                                }

                                break;
                        }
                    }
                    else
                    {
                        // Both temp values must be present to take the attach-phone path.
                        // Otherwise the verified number is treated as a new registration and
                        // passed to AuthRegisterViewModel.
                        if (!string.IsNullOrEmpty(AppSettings.TempUserToken) && !string.IsNullOrEmpty(AppSettings.TempEmail))
                        {
                            if (!phoneChanged)
                            {
                                var responsePhone = await UserService.ChangePhone(AppSettings.TempEmail, phone, AppSettings.TempUserToken, OnUnbindCTS.Token);
                                if (responsePhone != null)
                                {
                                    if (responsePhone.Code != 1)
                                    {
                                        await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(GlobalResources.Error);
                                    }
                                    else
                                    {
                                        phoneChanged = true;
                                    }
                                }
                            }

                            if (phoneChanged)
                            {
                                var responseAuth = await UserService.AuthorizeByToken(AppSettings.TempEmail, AppSettings.TempUserToken, OnUnbindCTS.Token);
                                if (responseAuth != null)
                                {
                                    // A code of 1 without a token still counts as failure, because
                                    // UserToken is what gets stored as the session.
                                    if (responseAuth.Code != 1 || string.IsNullOrEmpty(responseAuth.UserToken))
                                    {
                                        await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(GlobalResources.Error);
                                    }
                                    else
                                    {
                                        AppSettings.UserToken = responseAuth.UserToken;
                                        AppSettings.UserEmail = AppSettings.TempEmail;
                                        AppSettings.Authorized = true;

                                        var vm = new AuthWelcomeViewModel();
                                        await vm.DoneCommand.ExecuteAsync();
                                    }
                                }
                            }
                        }
                        else
                        {
                            await Navigate<AuthRegisterViewModel, string>(phone);
                        }
                    }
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

            Loading = false;
            DoneCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Requires at least four characters of code. The null check comes first, so Code.Length is
        /// never read on null.
        /// </summary>
        private bool OnDoneCanExecute()
        {
            if (Loading)
            {
                return false;
            }

            if (string.IsNullOrEmpty(Code))
            {
                return false;
            }

            if (Code.Length < 4)
            {
                return false;
            }

            return true;
        }

        private async Task OnRequestCodeExecute()
        {
            Loading = true;
            DoneCommand.RaiseCanExecuteChanged();

            try
            {
                // On code 1 the countdown restarts from 120, which keeps OnRequestCodeCanExecute
                // false for another two minutes. A null response changes nothing.
                var response = await UserService.RequestSmsCode(phone, signIn, OnUnbindCTS.Token);
                if (response != null)
                {
                    if (response.Code != 1)
                    {
                        await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(GlobalResources.Error);
                    }
                    else
                    {
                        StartTimer();

                        await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(AuthResources.SmsSent);
                    }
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

            Loading = false;
            DoneCommand.RaiseCanExecuteChanged();
        }

        private bool OnRequestCodeCanExecute()
        {
            return
                !Loading &&
                timerTime <= 0;
        }

        /// <summary>
        /// Starts a 120-second countdown ticking every second on a thread-pool timer; calling it
        /// again disposes the previous timer before replacing it.
        /// </summary>
        private void StartTimer()
        {
            timer?.Dispose();
            timerTime = 120;
            timer = new Timer((callback) =>
            {
                // Starting from 120, the first tick gives 119, shown as 1:59; 65 shows as 1:05
                // because seconds are zero-padded to two digits. After 0:00 the next tick reaches
                // -1 and stops the timer instead of showing a negative time.
                timerTime--;
                if (timerTime < 0)
                {
                    StopTimer();
                    return;
                }

                Timer = $"{timerTime / 60}:{(timerTime % 60):D2}";
            }, null, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
        }

        private void StopTimer()
        {
            if (timer == null)
            {
                return;
            }

            // Clearing Timer raises RequestCodeCommand's CanExecute change, so the resend button
            // becomes available.
            Timer = null;

            timer.Dispose();
            timer = null;
        }

        public override void Unbind()
        {
            // Stops the countdown first so no further ticks change Timer after unbinding.
            StopTimer();

            base.Unbind();
        }

        public override void Prepare(AuthPhone parameter)
        {
            phone = parameter.Phone;
            signIn = parameter.SignIn;
            // The constructor sets the title to Registration; it is replaced only in sign-in mode.
            if (signIn)
            {
                Title = AuthResources.SigningIn;
            }

            // The countdown starts at once because the caller requests the code before navigating
            // here, as AuthPhoneViewModel does.
            StartTimer();
        }
    }
}
