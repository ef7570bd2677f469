/*
 * Shows the tickets page. When the view appears, its address is fetched in the background and
 * published through Url while Loading is on. Loading is cleared when the fetch ends and again when
 * the view invokes LoadFinishedCommand, so the spinner can stay up until the page reports it has
 * finished.
 */
using System;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using ConnectionBase.Services;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Menu;
using Norvarel.Core.ViewModels._base;
using MvvmCross.Commands;
using Norvarel.Core.Services;
using Norvarel.API;
using MvvmCross;

namespace Norvarel.Core.ViewModels.Tickets
{
    public class TicketsViewModel : BaseViewModel
    {
        #region - Constructor -

        public TicketsViewModel(IUserService userService)
        {
            Title = MenuResources.Tickets;

            UserService = userService;

            Url = string.Empty;
        }
        #endregion




        #region - Fields -
        MvxCommand _loadFinishedCommand;
        #endregion




        #region - Properties -

        public MvxCommand LoadFinishedCommand
        {
            get => _loadFinishedCommand ?? (
                _loadFinishedCommand = new MvxCommand(OnLoadFinished));
        }

        string _url;

        public string Url
        {
            get => _url;
            set
            {
                // SetProperty returns false for an unchanged value, and the explicit raise then
                // still notifies bindings, even when the same address is assigned again.
                if (SetProperty(ref _url, value) == false)
                    RaisePropertyChanged(nameof(Url));
            }
        }

        protected IUserService UserService
        {
            get;
        }
        #endregion




        #region - Methods -

        async Task LoadContent()
        {
            Loading = true;

            try
            {
                Url = await MainViewModel.OnLoadUrlExecute(this, 1);
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
            Loading = false;
        }

        void OnLoadFinished()
        {
            Loading = false;
        }

        #region - Lifecycle -

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // The fetch runs on the thread pool. Loading posts its own update to the main thread,
            // so setting it from there is allowed.
            Task.Run(LoadContent);
        }
        #endregion
        #endregion
    }
}
