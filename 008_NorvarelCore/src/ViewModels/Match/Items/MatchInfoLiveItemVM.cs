/*
 * Exposes the supplied asynchronous callback as OpenBroadcastUrlCommand through MvxAsyncCommand;
 * it has no other state.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchInfoLiveItemVM : MvxViewModel
    {
        public IMvxCommand OpenBroadcastUrlCommand { get; }
        public MatchInfoLiveItemVM(Func<Task> openBroadcasts)
        {
            OpenBroadcastUrlCommand = new MvxAsyncCommand(openBroadcasts);
        }
    }
}
