/*
 * Searches cities by name, then saves the chosen one to the profile. OnSearchExecute sends the
 * trimmed SearchText to LocationService, replaces Items with the city names it gets back and sets
 * DataLoadingStatus. OnSelectCityExecute sends a name picked from Items to UserService. On success
 * it writes the name into the stored UserInfo, publishes CityMessage and closes the screen. Both
 * commands drive the shared Loading flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Profile.Settings
{
    /// <summary>
    /// Finds a city by name and saves the chosen one to the profile; the choice is announced with
    /// CityMessage and the screen closes.
    /// </summary>
    public class ProfileSettingsCityViewModel : BaseViewModel
    {
        /// <summary>
        /// The command fields are filled on first access through ??=, so each property always hands
        /// out the same command instance.
        /// </summary>
        string _searchText;
        MvxObservableCollection<string> _items = new MvxObservableCollection<string>();
        IMvxCommand _searchCommand;
        IMvxCommand _selectCityCommand;

        protected ILocationService LocationService { get; }

        protected IUserService UserService { get; }

        public string SearchText { get => _searchText; set => SetProperty(ref _searchText, value); }

        public MvxObservableCollection<string> Items { get => _items; set => SetProperty(ref _items, value); }

        public IMvxCommand SearchCommand => _searchCommand ??= new MvxAsyncCommand(OnSearchExecute);

        public IMvxCommand SelectCityCommand => _selectCityCommand ??= new MvxAsyncCommand<string>(OnSelectCityExecute);

        public ProfileSettingsCityViewModel(ILocationService locationService, IUserService userService)
        {
            Title = ProfileResources.City;
            LocationService = locationService;
            UserService = userService;
        }

        async Task OnSearchExecute()
        {
            // Blank or whitespace-only text sends no request and leaves the previous results and
            // status as they were.
            if (string.IsNullOrWhiteSpace(SearchText))
                return;

            Loading = true;
            DataLoadingStatus = DataLoadingStatus.Loading;
            try
            {
                // The text is trimmed before sending, so "  Rome " is searched as "Rome".
                var result = await LocationService.GetLocations(SearchText.Trim(), OnUnbindCTS.Token);
                // A null result or a null Cities list gives an empty collection. The new
                // collection goes through SetProperty, so bound lists see the replacement.
                Items = new MvxObservableCollection<string>(result?.Cities ?? Enumerable.Empty<string>());
                // An empty answer is marked NoData, which keeps "nothing found" apart from the
                // Error state set by the catches.
                DataLoadingStatus = Items.Count > 0 ? DataLoadingStatus.Loaded : DataLoadingStatus.NoData;
            }
            catch (ConnectionException e)
            {
                DataLoadingStatus = DataLoadingStatus.Error;
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                DataLoadingStatus = DataLoadingStatus.Error;
                OnException(e);
            }
            // Reached both after success and after a caught failure, so the busy state is always
            // cleared.
            Loading = false;
        }

        async Task OnSelectCityExecute(string city)
        {
            // A null or empty selection is ignored, and no request is made.
            if (string.IsNullOrEmpty(city))
                return;

            Loading = true;
            try
            {
                // Only the "city" key is sent, so the other profile fields are not part of this
                // request.
                var response = await UserService.EditProfile(new Dictionary<string, string> { ["city"] = city }, OnUnbindCTS.Token);
                // Code 1 counts as success. Any other code, and also a null response, shows the
                // server's message (or the generic error) and keeps the screen open.
                if (response?.Code == 1)
                {
                    var info = AppSettings.UserInfo;
                    // With no stored UserInfo, only the local write is skipped; the message and
                    // the closing still happen.
                    if (info != null)
                    {
                        info.City = city;
                        AppSettings.UserInfo = info;
                    }
                    // Published before closing, so ProfileSettingsViewModel, which subscribes to
                    // CityMessage, already shows the new city when it returns.
                    Messenger.Publish(new CityMessage(this) { City = city });
                    // Cleared here because the early return below skips the final Loading = false.
                    Loading = false;
                    await Close(this);
                    return;
                }
                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(response?.Message ?? GlobalResources.Error);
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
        }
    }
}
