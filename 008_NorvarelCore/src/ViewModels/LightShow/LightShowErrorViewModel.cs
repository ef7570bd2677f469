/*
 * Shown when no light-show event is running, this screen lets the user close it or retry. Retry
 * fetches events from the light-show service and asks EventsHelper whether one is under way. If
 * so, it closes this screen and publishes StartLightShowMessage, which LightShowViewModel
 * subscribes to in order to start the show; otherwise it shows a "no events yet" alert.
 */
namespace Norvarel.Core.ViewModels.LightShow
{
    using Resources.LightShow;
    using ConnectionBase.Exceptions;
    using Helpers;
    using Messages;
    using MvvmCross;
    using Norvarel.API.Services;
    using Norvarel.Core.ViewModels._base;
    using System;
    using System.Threading.Tasks;
    using MvvmCross.Commands;
    using MvvmCross.ViewModels;
    using Acr.UserDialogs;

    public class LightShowErrorViewModel : BaseViewModel
    {
        private IMvxCommand _closeCommand;
        public IMvxCommand CloseCommand => _closeCommand ?? (_closeCommand = new MvxAsyncCommand(OnCloseExecute));

        private IMvxCommand _refreshCommand;
        public IMvxCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new MvxAsyncCommand(OnRefresh));

        private ILightShowService LightShowService => Mvx.IoCProvider.Resolve<ILightShowService>();

        public LightShowErrorViewModel() { }

        private Task OnCloseExecute()
        {
            return Close(this);
        }

        private async Task OnRefresh()
        {
            Loading = true;
            // Stays false when fetching throws, so after the exception handler runs, a failed
            // request also ends in the "no events yet" alert.
            var isOnEvent = false;
            try
            {
                isOnEvent = EventsHelper.IsOnEvent(await LightShowService.GetEvents());
            }
            catch (ConnectionException c) { OnConnectionException(c); }
            catch (Exception e) { OnException(e); }

            Loading = false;
            if (!isOnEvent)
            {
                UserDialogs.Alert(LightShowResources.NoEventsYet);
            }
            else
            {
                // Close is awaited and followed by a 700 ms pause before the start message goes
                // out, so the start request is handled after this screen is gone.
                await Close(this);
                await Task.Delay(700);
                Messenger.Publish(new StartLightShowMessage(this));
            }
        }
    }
}
