/*
 * Confirms account deletion with a code. Prepare starts a 120-second countdown. RequestCodeCommand
 * asks the user service to send a new code and restarts the countdown on success. DoneCommand
 * sends the entered code and opens the completion screen when the response code is 1. The shared
 * timerTime counter and the Loading flag decide when the commands are enabled, and Unbind stops
 * the timer.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Auth;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Auth;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Profile.Delete
{
    public class ProfileDeleteCodeViewModel : BaseViewModel
    {
        #region Properties
        Timer timer;
        /// <summary>
        /// Seconds left before a new code may be requested. RequestCodeCommand stays disabled while
        /// this is above zero.
        /// </summary>
        long timerTime;
        #endregion

        #region Commands
        IMvxCommand _doneCommand;
        public IMvxCommand DoneCommand => _doneCommand ?? (_doneCommand = new MvxAsyncCommand(OnDoneExecute, OnDoneCanExecute));
        IMvxCommand _requestCodeCommand;
        public IMvxCommand RequestCodeCommand => _requestCodeCommand ?? (_requestCodeCommand = new MvxAsyncCommand(OnRequestCodeExecute, OnRequestCodeCanExecute));
        #endregion

        #region Properties
        string _code;
        public string Code
        {
            get => _code;
            set
            {
                // Re-checks DoneCommand only on a real change, because SetProperty returns false
                // when the value is equal.
                if (SetProperty(ref _code, value))
                    DoneCommand.RaiseCanExecuteChanged();
            }
        }
        string _timer;
        public string Timer
        {
            get => _timer;
            set
            {
                // Each tick changes this text, which makes RequestCodeCommand re-read timerTime.
                // That is how the command becomes enabled once the counter reaches zero.
                if (SetProperty(ref _timer, value))
                    RequestCodeCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Services
        protected IUserService UserService { get; }
        #endregion

        #region Constructor
        public ProfileDeleteCodeViewModel(IUserService userService)
        {
            Title = ProfileResources.Profile;
            UserService = userService;
        }
        #endregion

        #region Logic
        async Task OnDoneExecute()
        {
            Loading = true;
            DoneCommand.RaiseCanExecuteChanged();
            try
            {
                var response = await UserService.DeleteConfirm(Code, OnUnbindCTS.Token);
                if (response != null)
                {
                    // Code 1 leads to the completion screen. Any other code shows the server
                    // message, or a generic error when the message is null. A null response does
                    // nothing.
                    if (response.Code == 1)
                        await this.Navigate<ProfileDeleteCompletedViewModel>();
                    else
                        await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(response.Message ?? GlobalResources.Error);
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException e) { OnConnectionException(e); }
            catch (Exception e) { OnException(e); }
            // Reached both after success and after either caught exception, so a failed request
            // leaves the commands usable again.
            Loading = false;
            DoneCommand.RaiseCanExecuteChanged();
        }
        bool OnDoneCanExecute()
        {
            if (Loading) return false;
            if (string.IsNullOrEmpty(Code)) return false;
            // Codes of one to three characters keep DoneCommand disabled. Four or more characters
            // are accepted here.
            if (Code.Length < 4) return false;
            return true;
        }
        async Task OnRequestCodeExecute()
        {
            Loading = true;
            DoneCommand.RaiseCanExecuteChanged();
            try
            {
                var response = await UserService.DeleteRequest(OnUnbindCTS.Token);
                if (response != null)
                {
                    if (response.Code == 1)
                    {
                        StartTimer();
                        await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(AuthResources.SmsSent);
                    } else
                        await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(response.Message ?? GlobalResources.Error);
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException e) { OnConnectionException(e); }
            catch (Exception e) { OnException(e); }
            Loading = false;
            DoneCommand.RaiseCanExecuteChanged();
        }
        bool OnRequestCodeCanExecute() => !Loading && timerTime <= 0;
        void StartTimer()
        {
            // Disposes any running timer first, so a repeated request does not leave an earlier
            // timer decrementing the same counter.
            StopTimer();
            timerTime = 120;
            timer = new Timer(callback =>
            {
                // Runs on a thread-pool timer once per second, starting one second after creation.
                timerTime -= 1;
                // Trace from 120: the first tick shows 1:59, and a later tick shows 0:00. At -1
                // the timer stops and the text clears, so 2:00 is never shown.
                if (timerTime < 0)
                {
                    StopTimer();
                    return;
                }
                // Minutes, then zero-padded seconds. For example, 75 gives 75/60 = 1 and 75%60 =
                // 15, which displays as 1:15.
                Timer = $"{timerTime / 60}:{timerTime % 60:D2}";
            }, null, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
        }
        void StopTimer()
        {
            if (timer == null)
                return;
            // Clearing the text goes through the Timer setter, so RequestCodeCommand is re-checked
            // one more time.
            Timer = null;
            timer.Dispose();
            timer = null;
        }
        #endregion

        public override void Unbind()
        {
            StopTimer();
            base.Unbind();
        }
        /// <summary>
        /// Starting the countdown on navigation keeps RequestCodeCommand disabled for the first 120
        /// seconds.
        /// </summary>
        public override void Prepare() => StartTimer();
    }
}
