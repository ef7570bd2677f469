/*
 * Main light-show screen. The start command confirms that an event is running, asks the light-show
 * client to start, and pushes the colours it reports into Color. ViewCreated subscribes to
 * StartLightShowMessage, which the error screen's retry sends, and runs a background connection
 * check that enables the start command once it finishes. Stop halts the client, and Unbind drops
 * the subscription so a recreated view subscribes only once.
 */
namespace Norvarel.Core.ViewModels.LightShow
{
    using Resources.LightShow;
    using Resources.Global;
    using ConnectionBase.Exceptions;
    using Helpers;
    using Messages;
    using MvvmCross;
    using MvvmCross.Plugin.Messenger;
    using Norvarel.API.Models;
    using Norvarel.API.Services;
    using Norvarel.Core.Utils;
    using Norvarel.Core.ViewModels._base;
    using System;
    using System.Threading.Tasks;
    using MvvmCross.Commands;
    using Acr.UserDialogs;

    public class LightShowViewModel : BaseViewModel
    {
        /// <summary>
        /// Becomes true when the background check in ViewCreated ends, whatever its result.
        /// StartCommand's CanExecute reads it.
        /// </summary>
        private bool _isPingComplete;
        /// <summary>
        /// Re-entry guard that is true while OnLightShowStart runs, so extra taps or a message
        /// arriving mid-start are ignored.
        /// </summary>
        private bool _isLighShowButtonPressed;
        private MvxSubscriptionToken _startAnimationToken;

        private string _color;
        public string Color
        {
            get => _color;
            set => SetProperty(ref _color, value);
        }

        private bool _isAnimationOn;
        public bool IsAnimationOn
        {
            get => _isAnimationOn;
            set => SetProperty(ref _isAnimationOn, value);
        }

		private IMvxCommand _startCommand;
        /// <summary>
        /// CanExecute is re-queried by the view only after RaiseCanExecuteChanged, which is called
        /// at the end of the check in ViewCreated.
        /// </summary>
        public IMvxCommand StartCommand => _startCommand ?? (_startCommand = new MvxAsyncCommand(OnLightShowStart, () => _isPingComplete));

        private IMvxCommand _stopCommand;
        public IMvxCommand StopCommand => _stopCommand ?? (_stopCommand = new MvxCommand(OnStop));

        private IMvxCommand _showOnboardingCommand;
        public IMvxCommand ShowOnboardingCommand => _showOnboardingCommand ?? (_showOnboardingCommand = new MvxAsyncCommand(OnShowOnboarding));

        private ILightShowService _lightShowService;
        protected ILightShowService LightShowService => _lightShowService ?? (_lightShowService = Mvx.IoCProvider.Resolve<ILightShowService>());
        private ILightShowClient _lightShowClient;
        protected ILightShowClient LightShowClient => _lightShowClient ?? (_lightShowClient = Mvx.IoCProvider.Resolve<ILightShowClient>());

        public LightShowViewModel()
        {
            Title = LightShowResources.Title;
        }

        private async Task OnLightShowStart()
        {
            YandexMetrica.ReportEvent("lightshow.button");
            // The analytics event above is reported on every tap, even when this guard returns
            // because a start is in progress or the animation is already on.
            if (_isLighShowButtonPressed || IsAnimationOn) return;
            _isLighShowButtonPressed = true;

            var events = default(System.Collections.Generic.List<LightShowEvent>);
            try
            {
                events = await LightShowService.GetEvents();
            }
            catch (OperationCanceledException ex)
            {
                // Every early return clears the press flag first; otherwise all later starts would
                // be rejected by the guard.
                _isLighShowButtonPressed = false;
                await UserDialogs.AlertAsync(GlobalResources.ConnectionFailedCheckInternet);
                return;
            }
            catch (ConnectionException ex)
            {
                _isLighShowButtonPressed = false;
                // Only an offline cancel or response code 0 shows the no-internet alert; any other
                // connection failure returns without a message.
                if(ex.Result.RequestCancelReason == ConnectionBase.Services.RequestCancelReason.Offline || ex.Result.ResponseCode == 0)
                {
                    await UserDialogs.AlertAsync(GlobalResources.NoInternetConnection);
                }
                return;
            }

            // With no running event, the error screen is opened instead, and its retry can send
            // the start message back here.
            if (!EventsHelper.IsOnEvent(events))
            {
                IsAnimationOn = false;
                await Navigate<LightShowErrorViewModel>();
            }
            else
            {
                // Loading is changed through InvokeOnMainThread because this method is entered
                // from the message subscription as well as from the command.
                InvokeOnMainThread(() => Loading = true);

                try
                {
                    // OnColorReceived is passed as the colour callback, and the boolean result
                    // becomes IsAnimationOn. False shows a "not started" alert, and any exception
                    // shows the connection alert.
                    var isAnimationOn = await LightShowClient.Start(3, OnColorReceived);
                    IsAnimationOn = isAnimationOn;
                    if (!isAnimationOn)
                        await UserDialogs.AlertAsync(LightShowResources.LightShowNotStarted);
                }
                catch (Exception e)
                {
                    IsAnimationOn = false;
                    await UserDialogs.AlertAsync(GlobalResources.ConnectionFailedCheckInternet);
                }

                InvokeOnMainThread(() => Loading = false);
            }

            _isLighShowButtonPressed = false;
        }

        private async Task OnShowOnboarding()
        {
            YandexMetrica.ReportEvent("lightshow.information");
            await Navigate<LightShowOnboardingViewModel>();
        }

        private void OnStop()
        {
            LightShowClient.Stop();
            IsAnimationOn = false;
        }

        /// <summary>
        /// Null or empty colours are ignored, so the last valid colour stays on screen.
        /// </summary>
        private void OnColorReceived(string color)
        {
            if (!string.IsNullOrEmpty(color))
                Color = color;
        }

        public override void ViewCreated()
        {
            base.ViewCreated();
            // The token is kept so that Unbind can remove this subscription, and the null check
            // stops a second ViewCreated from subscribing twice.
            if (_startAnimationToken == null)
                _startAnimationToken = Messenger.Subscribe<StartLightShowMessage>((obj) => OnLightShowStart());
            // The connection check runs on a worker task. The start command is enabled once it
            // ends, even after a failed check, but only after the alert has been dismissed.
            Task.Run(async () =>
            {
                IsAnimationOn = false;
                if (!await LightShowClient.CheckConnection())
                    await UserDialogs.AlertAsync(GlobalResources.ConnectionFailedCheckInternet);
                _isPingComplete = true;
                StartCommand.RaiseCanExecuteChanged();
            });
        }

        public override void Unbind()
        {
            if (_startAnimationToken != null)
            {
                Messenger.Unsubscribe<StartLightShowMessage>(_startAnimationToken);
                _startAnimationToken = null;
            }
            base.Unbind();
        }
    }
}
