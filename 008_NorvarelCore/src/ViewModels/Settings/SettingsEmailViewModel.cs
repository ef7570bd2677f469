using System.Threading.Tasks;
using MvvmCross.Commands;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Settings;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Settings;

public class SettingsEmailViewModel : BaseViewModel
{
    #region Properties

    public IMvxCommand SubscribeCommand => _subscribeCommand
                                           ?? (_subscribeCommand = new MvxAsyncCommand(OnSubscribeExecute));

    public string Email
    {
        get => _email;
        set => SetProperty(ref _email, value);
    }

    #endregion
    
    protected IPushService PushService;

    #region Fields

    private IMvxCommand _subscribeCommand;
    private string _email;

    #endregion

    public SettingsEmailViewModel(IPushService pushService)
    {
        Title = SettingsResources.EmailMailing;
        PushService = pushService;
    }

    /// <summary>
    /// Currently does nothing; the command completes immediately without using Email or
    /// PushService.
    /// </summary>
    private async Task OnSubscribeExecute()
    {
    }
}
