/*
 * Subscribes an e-mail address to a mailing list from the settings screen. The bound Email
 * property feeds SubscribeCommand. At run time the command resolves the subscription service and
 * the snackbar from the MvvmCross IoC container, not from the constructor. A result code of 1
 * counts as success and closes this view model. Any other code, or a null result, shows an error
 * message. Connection errors and other exceptions go to the base class handlers.
 */
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Settings;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Settings;

public class SettingsEmailViewModel : BaseViewModel
{
    #region Properties

    /// <summary>
    /// The command is created on first access and cached in _subscribeCommand, so every binding
    /// gets the same instance.
    /// </summary>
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
    /// Subscribes the e-mail to the newsletter; the screen closes after the "sent" alert, and a
    /// refusal shows the server's message.
    /// </summary>
    private async Task OnSubscribeExecute()
    {
        Loading = true;
        try
        {
            var result = await Mvx.IoCProvider.Resolve<ISubscriptionService>().SubscribeEmail(Email, OnUnbindCTS.Token);
            // A null result also counts as failure, because null?.Code is null and null is not
            // equal to 1.
            if (result?.Code != 1)
            {
                // Falls back to the generic error text when the result or its message is null.
                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(result?.Message ?? Resources.Global.GlobalResources.Error);
            }
            else
            {
                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Alert(Resources.Global.GlobalResources.Sent);
                await Close(this);
            }
        }
        catch (ConnectionException e)
        {
            OnConnectionException(e);
        }
        catch (System.Exception e)
        {
            OnException(e);
        }
        // Runs after success and after either handled exception, because neither catch block
        // rethrows.
        Loading = false;
    }
}
