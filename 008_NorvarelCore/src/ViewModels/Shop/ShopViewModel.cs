/*
 * Loads the shop page address whenever the view appears. ViewAppeared starts LoadContent on the
 * thread pool. LoadContent asks MainViewModel for the shop URL and stores it in Url. Loading is
 * set at the start of LoadContent and cleared at its end. LoadFinishedCommand clears Loading as
 * well, so whoever invokes the command can switch the flag off too.
 */
using System.Threading.Tasks;
using ConnectionBase;
using ConnectionBase.Exceptions;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Menu;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Shop;

public class ShopViewModel : BaseViewModel
{
    #region Properties

    public MvxCommand LoadFinishedCommand => _loadFinishedCommand
                                             ?? (_loadFinishedCommand = new MvxCommand(OnLoadFinished));

    public string Url
    {
        get => _url;
        set
        {
            // SetProperty returns false when the value is unchanged, and the change is then raised
            // by hand, so bound views are notified even when the same address is assigned again.
            if (!SetProperty(ref _url, value))
                RaisePropertyChanged(() => Url);
        }
    }
    #endregion

    #region Fields

    protected IUserService UserService { get; }
    private MvxCommand _loadFinishedCommand;
    private string _url;

    #endregion

    public ShopViewModel(IUserService userService)
    {
        Title = MenuResources.Shop;
        
        UserService = userService;
        // Url starts as an empty string, not null.
        Url = string.Empty;
    }

    private async Task LoadContent()
    {
        Loading = true;

        try
        {
            Url = await MainViewModel.OnLoadUrlExecute(this, MainViewModel.ShopUrlType);
        }
        catch (ConnectionException e)
        {
            OnConnectionException(e);
        }
        catch (System.Exception e)
        {
            OnException(e);
        }

        Loading = false;
    }

    private void OnLoadFinished()
    {
        Loading = false;
    }

    public override void ViewAppeared()
    {
        base.ViewAppeared();

        // The task is not awaited, so ViewAppeared returns at once, and every appearance fetches
        // the URL again.
        Task.Run(LoadContent);
    }
}
