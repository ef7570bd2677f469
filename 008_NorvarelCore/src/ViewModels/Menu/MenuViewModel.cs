/*
 * Drives the app's side menu. It builds the menu entries from the team's feature flags and turns a
 * selection into a tab switch, a page navigation or an opened URL. It also runs a news search
 * whose results page in batches from the id of the last item loaded. It manages push
 * notifications: a master on/off switch plus per-category toggles, each sent to the push service
 * and rolled back when the call fails. Profile name, language and menu titles update in response
 * to authorization, language and tab messages. `Initialize` subscribes to those messages before
 * loading anything, and `Unbind` releases them. The shared `Loading` flag blocks some actions
 * while a request is running.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ConnectionBase.Exceptions;
using ConnectionBase.Services;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.Maui.ApplicationModel;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Norvarel.API;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Resources.Menu;
using Norvarel.Core.Resources.Settings;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Club;
using Norvarel.Core.ViewModels.Contacts;
using Norvarel.Core.ViewModels.Help;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Core.ViewModels.Menu.Items;
using Norvarel.Core.ViewModels.Menu.Models;
using Norvarel.Core.ViewModels.News;
using Norvarel.Core.ViewModels.News.Items;
using Norvarel.Core.ViewModels.News.NewsContent;
using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Core.ViewModels.Profile;
using Norvarel.Core.ViewModels.Profile.Bonus;
using Norvarel.Core.ViewModels.Profile.Stickers;
using Norvarel.Core.ViewModels.Settings;
using Norvarel.Core.ViewModels.Settings.Items;
using Norvarel.Core.ViewModels.Team;

namespace Norvarel.Core.ViewModels.Menu
{
    public class MenuViewModel : TeamSelectionViewModel
    {
        #region Params
        protected INewsService NewsApiService { get; }
        protected IUserService UserApiService { get; }
        protected IPushService PushService { get; }

        /// <summary>
        /// Page size for news requests. A returned page at least this long is taken to mean more
        /// results may exist, so paging stays enabled.
        /// </summary>
        private static readonly int FETCH_NEWS_COUNT = 10;

        private readonly string os;
        /// <summary>
        /// Id of the last news item received. It serves as the cursor for the next page, and a
        /// fresh search resets it.
        /// </summary>
        private string _lastNewsId;

        /// <summary>
        /// Messenger subscription tokens kept so that `Unbind` can release them. They are null when
        /// nothing is subscribed.
        /// </summary>
        private MvxSubscriptionToken _goToPageToken;
        private MvxSubscriptionToken _languageToken;
        private MvxSubscriptionToken _authorizationToken;

        private IMvxCommand _switchNotificationsCommand;
        public IMvxCommand SwitchNotificationsCommand
        {
            // Each command here is created on first access and cached in its backing field, so
            // bindings always get the same instance. This one flips the master switch, which goes
            // through the `NotificationsEnabled` setter and its push-service call.
            get
            {
                _switchNotificationsCommand = _switchNotificationsCommand ?? new MvxCommand(() => NotificationsEnabled = !NotificationsEnabled);
                return _switchNotificationsCommand;
            }
        }

        private IMvxCommand _toggleNotificationsVisibleCommand;
        public IMvxCommand ToggleNotificationsVisibleCommand
        {
            get
            {
                _toggleNotificationsVisibleCommand = _toggleNotificationsVisibleCommand ?? new MvxCommand(ToggleNotificationsVisible);
                return _toggleNotificationsVisibleCommand;
            }
        }
        
        private IMvxCommand _notificationSettingStateChanged;
        public IMvxCommand NotificationSettingStateChanged
        {
            get
            {
                // Flips `Enabled` on the switch item passed in by the view.
                _notificationSettingStateChanged = _notificationSettingStateChanged ?? new MvxCommand<SettingsSwitchItemVM>((item) => item.Enabled = !item.Enabled);
                return _notificationSettingStateChanged;
            }
        }

        private ICommand _selectionChangedCommand;
        public ICommand SelectionChangedCommand
        {
            get
            {
                // An async command, so the awaited navigation or tab message for the chosen item
                // runs to completion inside it.
                _selectionChangedCommand = _selectionChangedCommand ?? new MvxAsyncCommand<MenuItemVM>(OnItemSelected);
                return _selectionChangedCommand;
            }
        }

        private IMvxCommand _showSearchCommand;
        public IMvxCommand ShowSearchCommand
        {
            get
            {
                _showSearchCommand = _showSearchCommand ?? new MvxCommand(OnShowSearchExecute);
                return _showSearchCommand;
            }
        }
        
        private IMvxCommand _searchCommand;
        public IMvxCommand SearchCommand
        {
            get
            {
                _searchCommand = _searchCommand ?? new MvxAsyncCommand(OnSearchExecute);
                return _searchCommand;
            }
        }
        
        private IMvxCommand _cancelSearchCommand;
        public IMvxCommand CancelSearchCommand
        {
            get
            {
                _cancelSearchCommand = _cancelSearchCommand ?? new MvxCommand(OnCancelSearchExecute);
                return _cancelSearchCommand;
            }
        }
        
        private IMvxCommand<NewsItemVM> _goToNewsContentCommand;
        public IMvxCommand<NewsItemVM> GoToNewsContentCommand
        {
            get
            {
                _goToNewsContentCommand = _goToNewsContentCommand ?? new MvxAsyncCommand<NewsItemVM>(OnGoToNewsContentExecute);
                return _goToNewsContentCommand;
            }
        }

        private IMvxCommand _profileCommand;
        public IMvxCommand ProfileCommand
        {
            get
            {
                _profileCommand = _profileCommand ?? new MvxAsyncCommand(OnProfileExecute);
                return _profileCommand;
            }
        }

        private IMvxCommand _setRussianLanguageCommand;
        public IMvxCommand SetRussianLanguageCommand
        {
            get
            {
                _setRussianLanguageCommand = _setRussianLanguageCommand ?? new MvxCommand(OnSetRussianLanguageExecute);
                return _setRussianLanguageCommand;
            }
        }

        private IMvxCommand _setEnglishLanguageCommand;
        public IMvxCommand SetEnglishLanguageCommand
        {
            get
            {
                _setEnglishLanguageCommand = _setEnglishLanguageCommand ?? new MvxCommand(OnSetEnglishLanguageExecute);
                return _setEnglishLanguageCommand;
            }
        }

        public string ProfileTitle => MenuResources.Profile;
        public string NotificationTitle => SettingsResources.Notifications;
        public string LanguageTitle => SettingsResources.Language;

        private bool _notificationsEnabled;
        public string ActiveNotificationsTitle
        {
            // Builds the notification summary text. It gives the disabled text when the master
            // switch is off, and "0/0" when no settings have loaded. Otherwise it counts enabled
            // switches across all groups. Example: two groups with 3 and 2 items, 4 of them
            // enabled, give "4/5" inside the XActive format.
            get
            {
                if (!NotificationsEnabled)
                    return GlobalResources.Disabled;
                if (NotificationSettings.IsNullOrEmpty())
                    return string.Format(MenuResources.XActive, "0/0");

                var allItems = NotificationSettings.SelectMany(settingGroup => settingGroup.Items).ToArray();
                var enabledCount = allItems.Count(setting => setting.Enabled);
                var allCount = allItems.Length;
                var total = $"{enabledCount}/{allCount}";
                return string.Format(MenuResources.XActive, total);
            }
        }
        public bool NotificationsEnabled
        {
            get => _notificationsEnabled;
            // Changes are ignored while any request is in progress, so the switch cannot be
            // toggled mid-request. A real change starts the subscribe or unsubscribe call in the
            // background, and that call can revert the value.
            set
            {
                if (Loading)
                    return;

                if (SetProperty(ref _notificationsEnabled, value))
                {
                    Task.Run(SwitchNotifications);
                }
            }
        }
        
        private bool _notificationsVisible;
        public bool NotificationsVisible
        {
            get => _notificationsVisible;
            set => SetProperty(ref _notificationsVisible, value);
        }

        private List<SettingsGroupItemVM> _notificationSettings;
        public List<SettingsGroupItemVM> NotificationSettings
        {
            get => _notificationSettings;
            set => SetProperty(ref _notificationSettings, value);
        }

        private MvxObservableCollection<MenuGroupItemVM> _itemGroups;

        public MvxObservableCollection<MenuGroupItemVM> ItemGroups
        {
            get => _itemGroups;
            set => SetProperty(ref _itemGroups, value);
        }

        private bool _showSearch;

        public bool ShowSearch
        {
            get => _showSearch;
            set => SetProperty(ref _showSearch, value);
        }

        private string _searchText;

        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }

        private MvxObservableCollection<NewsItemVM> _newsResults;

        public MvxObservableCollection<NewsItemVM> NewsResults
        {
            get => _newsResults;
            set
            {
                // `ResultsEmpty` depends on this collection, so its change is raised too.
                if (SetProperty(ref _newsResults, value))
                {
                    RaisePropertyChanged(() => ResultsEmpty);
                }
            }
        }

        /// <summary>
        /// True only after a search has run, has finished loading and left no results. This keeps
        /// the empty state hidden before the first search and while a search is in progress.
        /// </summary>
        public bool ResultsEmpty => SearchExecuted && _newsResults.IsNullOrEmpty() && !Loading;

        private bool _searchExecuted;

        public bool SearchExecuted
        {
            get => _searchExecuted;
            set
            {
                // `ResultsEmpty` also depends on this flag, so it is re-raised when the flag
                // changes.
                if (SetProperty(ref _searchExecuted, value))
                {
                    RaisePropertyChanged(() => ResultsEmpty);
                }
            }
        }

        private bool _signedIn;

        public bool SignedIn
        {
            get => _signedIn;
            set => SetProperty(ref _signedIn, value);
        }

        private string _profileAvatar;

        public string ProfileAvatar
        {
            get => _profileAvatar;
            set => SetProperty(ref _profileAvatar, value);
        }

        private string _profileName;

        public string ProfileName
        {
            get => _profileName;
            set => SetProperty(ref _profileName, value);
        }
        
        private bool _isRussianSelected;
        public bool IsRussianSelected
        {
            get => _isRussianSelected;
            set => SetProperty(ref _isRussianSelected, value);
        }

        /// <summary>
        /// Menu target taken from a `GoToTabMessage`, read by the background navigation in
        /// `OnGoToPage` and cleared once that navigation finishes.
        /// </summary>
        private string goToParameter;
        #endregion

        #region Init
        /// <summary>
        /// The backing field is set directly so that the setter's push-service call does not fire
        /// during construction. `os` is "android" for a DroidPhone platform and "ios" for any
        /// other, and every push-service call sends it.
        /// </summary>
        public MenuViewModel(INewsService newsApiService, IUserService userApiService, IPushService pushService, IDeviceService deviceService)
        {
            Title = MenuResources.Title;
            ProfileName = MenuResources.SignInRegister;

            _notificationsEnabled = AppSettings.PushNotifications;
            SetupItems();
            IsRussianSelected = AppSettings.SettingsCulture.Name.Contains("ru");
            os = deviceService.Platform == PlatformType.DroidPhone ? "android" : "ios";

            NewsApiService = newsApiService;
            UserApiService = userApiService;
            PushService = pushService;
        }

        /// <summary>
        /// Subscriptions come first so that messages arriving during the awaits below are handled.
        /// The profile name and content wait until onboarding has finished. The base class's
        /// `ReloadContent` is the one called here, not this class's news-search override.
        /// Notification settings load last.
        /// </summary>
        public override async Task Initialize()
        {
            _goToPageToken = Messenger.Subscribe<GoToTabMessage>(OnGoToPage);
            _languageToken = Messenger.Subscribe<LanguageChangedMessage>(OnLanguageChanged);
            _authorizationToken = Messenger.Subscribe<AuthorizationMessage>(OnAuthorizationChanged);

            await MainViewModel.WaitForOnboarding();
            UpdateProfileName();
            await base.ReloadContent();
            await base.Initialize();
            await LoadNotificationSettings();
        }

        /// <summary>
        /// Each token is unsubscribed and then nulled, so calling `Unbind` again skips
        /// subscriptions already released.
        /// </summary>
        public override void Unbind()
        {
            base.Unbind();

            if (_languageToken != null)
            {
                Messenger.Unsubscribe<LanguageChangedMessage>(_languageToken);
                _languageToken = null;
            }

            if (_goToPageToken != null)
            {
                Messenger.Unsubscribe<GoToTabMessage>(_goToPageToken);
                _goToPageToken = null;
            }

            if (_authorizationToken != null)
            {
                Messenger.Unsubscribe<AuthorizationMessage>(_authorizationToken);
                _authorizationToken = null;
            }
        }
        #endregion

        #region Content
        /// <summary>
        /// A reload from the base class runs the news search for the current `SearchText`, which
        /// replaces the results instead of appending to them.
        /// </summary>
        protected override Task ReloadContent()
        {
            return SearchContent();
        }

        protected override Task LoadMoreContent()
        {
            // Runs on a background thread, and exits at once when the previous page was short or
            // empty. Example: a page of 7 items (fewer than 10) sets `CanLoadMore` to false, so
            // the next call returns immediately.
            return Task.Run(async () =>
            {
                if (!CanLoadMore)
                    return;

                try
                {
                    // The last argument before the token is the `_lastNewsId` cursor, so the
                    // service returns items following the last one already shown.
                    var news = await NewsApiService.GetNews(
                        FETCH_NEWS_COUNT,
                        _searchText,
                        null,
                        null,
                        null,
                        null,
                        null,
                        _lastNewsId,
                        OnUnbindCTS.Token);

                    if (!news.IsNullOrEmpty())
                    {
                        CanLoadMore = news.Count >= FETCH_NEWS_COUNT;
                        _lastNewsId = news.Last().Id;

                        // New items are appended on the main thread because `NewsResults` is bound
                        // to the UI.
                        InvokeOnMainThread(() =>
                        {
                            NewsResults.AddRange(news.Select(n => new NewsItemVM(n)));
                        });
                    }
                    else
                    {
                        CanLoadMore = false;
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
            });
        }
        #endregion

        #region Setup
        /// <summary>
        /// Rebuilds the menu from scratch each time it is called, including after a language
        /// change, so titles are re-read in the current culture. The first group holds the main
        /// entries. The second holds only Help, and is empty when the Help flag is missing.
        /// </summary>
        private void SetupItems()
        {
            // Flags in TeamData decide the optional entries. Home, Championship, Tickets, Shop,
            // NorvarelPass and Stickers always appear. List order is display order.
            var teamData = AppSettings.TeamData;

            var items = new List<MenuItemVM>
            {
                new MenuItemVM
                {
                    Title = MenuResources.Home,
                    Type = MenuItemType.Home
                }
            };

            if (teamData.HasFlag(TeamAvailableData.News))
                items.Add(new MenuItemVM
                {
                    Title = MenuResources.News,
                    Type = MenuItemType.News
                });

            items.Add(new MenuItemVM
            {
                Title = MenuResources.Championship,
                Type = MenuItemType.Championship
            });

            if (teamData.HasFlag(TeamAvailableData.TeamMatches))
                items.Add(new MenuItemVM
                {
                    Title = MenuResources.Team,
                    Type = MenuItemType.Team
                });

            if (teamData.HasFlag(TeamAvailableData.Club))
                items.Add(new MenuItemVM
                {
                    Title = MenuResources.Club,
                    Type = MenuItemType.Club
                });
            
            if (teamData.HasFlag(TeamAvailableData.Media))
                items.Add(new MenuItemVM
                {
                    Title = MenuResources.Media,
                    Type = MenuItemType.Media
                });
            
            items.Add(new MenuItemVM
            {
                Title = MenuResources.Tickets,
                Type = MenuItemType.Tickets
            });

            items.Add(new MenuItemVM
            {
                Title = MenuResources.Shop,
                Type = MenuItemType.Shop
            });

            if (teamData.HasFlag(TeamAvailableData.PredictionTournament))
                items.Add(new MenuItemVM
                {
                    Title = MenuResources.PredictionsTournament,
                    Type = MenuItemType.PredictionTournament
                });

            if (teamData.HasFlag(TeamAvailableData.Contacts))
                items.Add(new MenuItemVM
                {
                    Title = MenuResources.Contacts,
                    Type = MenuItemType.Contacts
                });

            items.Add(new MenuItemVM
            {
                Title = MenuResources.NorvarelPass,
                Type = MenuItemType.NorvarelPass
            });

            items.Add(new MenuItemVM
            {
                Title = MenuResources.Stickers,
                Type = MenuItemType.Stickers,
            });

            var items2 = new List<MenuItemVM>();

            if (teamData.HasFlag(TeamAvailableData.Help))
                items2.Add(new MenuItemVM
                {
                    Title = MenuResources.Help,
                    Type = MenuItemType.Help
                });

            // Two groups are always created, even when the second one has no items.
            ItemGroups = new MvxObservableCollection<MenuGroupItemVM>
            {
                new MenuGroupItemVM
                {
                    Items = items,
                },
                new MenuGroupItemVM
                {
                    Items = items2,
                }
            };
        }

        private async Task LoadNotificationSettings()
        {
            try
            {
                // Only a response whose `Code` is 1 counts as success. A null response or any
                // other code leaves `NotificationSettings` unchanged.
                var response = await PushService.List(os, OnUnbindCTS.Token);
                if (response is {Code: 1})
                {
                    // Each group receives a callback that the item invokes with a switch item. The
                    // callback runs the server update for that category in the background.
                    var allNotifications = response.Groups
                        .Select(setting => new SettingsGroupItemVM(setting, (item) =>
                        {
                            Task.Run(async () => { await SwitchNotificationCategory(item); });
                        })).ToList();
                    NotificationSettings = allNotifications;
                    // The summary count depends on the newly loaded list, so it is raised
                    // explicitly.
                    RaisePropertyChanged(() => ActiveNotificationsTitle);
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
        }

        private async Task SwitchNotificationCategory(SettingsSwitchItemVM item)
        {
            // Categories flagged as needing a user cannot change while signed out. The toggle is
            // reverted first, and the user is then offered the sign-in screen with the settings
            // return type.
            if (item.UserRequired && !AppSettings.Authorized)
            {
                item.ResetEnabled();

                var confirmed = await UserDialogs.ConfirmAsync(SettingsResources.NotificationsWarning, null, GlobalResources.Ok, GlobalResources.Cancel);
                if (confirmed)
                {
                    await this.Navigate<AuthViewModel, AuthNavigationType>(AuthNavigationType.Settings);
                }

                return;
            }


            // `Loading` stays set for the whole request, which also makes the master switch setter
            // ignore input until it finishes.
            Loading = true;

            try
            {
                // `item.Enabled` already holds the new value, so the request sends the state the
                // user chose. Any failure, whether a bad code or an exception, restores the
                // previous value through `ResetEnabled`.
                var response = await PushService.UpdateCategory(os, item.Enabled, item.Category, AppSettings.Authorized, OnUnbindCTS.Token);
                if (response is {Code: 1})
                {
                    RaisePropertyChanged(() => ActiveNotificationsTitle);
                }
                else
                {
                    item.ResetEnabled();
                }
            }
            catch (ConnectionException e)
            {
                item.ResetEnabled();
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                item.ResetEnabled();
                OnException(e);
            }
            finally
            {
                Loading = false;
            }
        }

        /// <summary>
        /// Reached from the `NotificationsEnabled` setter once the value has already changed. The
        /// current value therefore decides between subscribing and unsubscribing, and on success
        /// that value is persisted to `AppSettings`.
        /// </summary>
        private async Task SwitchNotifications()
        {
            Loading = true;

            try
            {
                var response = NotificationsEnabled ? 
                    await PushService.Subscribe(os, false, false, AppSettings.Authorized, OnUnbindCTS.Token) : 
                    await PushService.Unsubscribe(os, OnUnbindCTS.Token);
                if (response is {Code: 1})
                {
                    // On success the category panel is collapsed, because its visibility only
                    // matters while notifications are on.
                    NotificationsVisible = false;
                    AppSettings.PushNotifications = NotificationsEnabled;
                    RaisePropertyChanged(() => ActiveNotificationsTitle);
                }
                else
                {
                    RevertNotificationsEnabled();
                }
            }
            catch (ConnectionException e)
            {
                RevertNotificationsEnabled();
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                RevertNotificationsEnabled();
                OnException(e);
            }
            finally
            {
                Loading = false;
            }
        }

        /// <summary>
        /// Flips the backing field through `SetProperty` with the property name, so bindings still
        /// update. It deliberately skips the public setter, which would ignore the change while
        /// `Loading` is true and would otherwise send a new push-service request.
        /// </summary>
        private void RevertNotificationsEnabled()
        {
            SetProperty(ref _notificationsEnabled, !_notificationsEnabled, nameof(NotificationsEnabled));
        }

        /// <summary>
        /// The category panel can only open while notifications are enabled. When they are off this
        /// does nothing.
        /// </summary>
        private void ToggleNotificationsVisible()
        {
            if (!NotificationsEnabled)
                return;

            NotificationsVisible = !NotificationsVisible;
        }

        /// <summary>
        /// Sets `Loading` before the request so that `ResultsEmpty` reports false while waiting. It
        /// is raised again afterwards so the empty state can appear once the search has finished.
        /// </summary>
        private async Task SearchContent()
        {
            Loading = true;

            await RaisePropertyChanged(() => ResultsEmpty);
            await SearchNews();
            Loading = false;

            await RaisePropertyChanged(() => ResultsEmpty);
        }

        private async Task SearchNews()
        {
            try
            {
                // A search passes null in place of the cursor, so results start from the first
                // item that matches the text.
                var news = await NewsApiService.GetNews(FETCH_NEWS_COUNT, _searchText, null, null, null, null, null, null, OnUnbindCTS.Token);

                // Unlike paging, a search starts from the top and replaces the collection. A null or
                // empty result sets it to null, which ResultsEmpty treats as no results.
                if (!news.IsNullOrEmpty())
                {
                    CanLoadMore = news.Count >= FETCH_NEWS_COUNT;
                    _lastNewsId = news.Last().Id;

                    // The replacement collection is assigned on the main thread, and its setter
                    // also raises `ResultsEmpty`.
                    InvokeOnMainThread(() =>
                    {
                        NewsResults = new MvxObservableCollection<NewsItemVM>(news.Select(n => new NewsItemVM(n)));
                    });
                }
                else
                {
                    InvokeOnMainThread(() =>
                    {
                        NewsResults = null;
                    });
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
        }
        #endregion

        #region Command Implementation
        private async Task OnItemSelected(MenuItemVM item)
        {
            // Home and Championship switch tabs by publishing a `GoToTabMessage` on the main
            // thread. The other entries, apart from NorvarelPass and Settings, report an analytics
            // event first and then navigate or open a browser. An item type with no matching case
            // does nothing.
            switch (item.Type)
            {
                case MenuItemType.Home:
                    await InvokeOnMainThreadAsync(() =>
                    {
                        Mvx.IoCProvider.Resolve<IMvxMessenger>()
                            .Publish(new GoToTabMessage(this)
                            {
                                TabType = TabType.Home
                            });
                    });
                    break;

                case MenuItemType.News:
                    YandexMetrica.ReportEvent("menu.news");
                    await this.Navigate<NewsViewModel>();
                    break;

                case MenuItemType.Championship:
                    await InvokeOnMainThreadAsync(() =>
                    {
                        Mvx.IoCProvider.Resolve<IMvxMessenger>()
                            .Publish(new GoToTabMessage(this)
                            {
                                TabType = TabType.Championship
                            });
                    });
                    break;

                case MenuItemType.Team:
                    YandexMetrica.ReportEvent("menu.team");
                    await this.Navigate<TeamMainViewModel>();
                    break;

                case MenuItemType.Club:
                    YandexMetrica.ReportEvent("menu.club");
                    await this.Navigate<ClubViewModel>();
                    break;
                
                case MenuItemType.Media:
                    YandexMetrica.ReportEvent("menu.media");
                    await this.Navigate<MediaMainViewModel, bool>(false);
                    break;

                case MenuItemType.Tickets:
                    YandexMetrica.ReportEvent("menu.tickets");
                    // Tickets and Shop differ only in the integer passed to
                    // `MainViewModel.OnLoadUrlExecute`, which resolves the URL to open.
                    await OnLoadUrlExecute(1);
                    break;

                case MenuItemType.Shop:
                    YandexMetrica.ReportEvent("menu.shop");
                    await OnLoadUrlExecute(2);
                    break;

                case MenuItemType.PredictionTournament:
                    YandexMetrica.ReportEvent("menu.tournament");
                    // The prediction tournament requires sign-in. Signed-out users are sent to the
                    // auth screen with the Prediction navigation type.
                    if (AppSettings.Authorized)
                        await this.Navigate<PredictionTournamentViewModel>();
                    else
                        await this.Navigate<AuthViewModel, AuthNavigationType>(AuthNavigationType.Prediction);
                    break;

                case MenuItemType.Contacts:
                    YandexMetrica.ReportEvent("menu.contacts");
                    await this.Navigate<ContactsInfoViewModel>();
                    break;
                    
                case MenuItemType.Stickers:
                    YandexMetrica.ReportEvent("menu.stickers");
                    await this.Navigate<ProfileStickersViewModel>();
                    break;
                
                case MenuItemType.NorvarelPass:
                    await Browser.OpenAsync(AppSettings.NorvarelPassUrl);
                    break;

                case MenuItemType.Help:
                    YandexMetrica.ReportEvent("menu.help");
                    await this.Navigate<HelpViewModel>();
                    break;

                case MenuItemType.Settings:
                    await this.Navigate<SettingsMainViewModel>();
                    break;
            }
        }
        
        /// <summary>
        /// Ignored while another request is running. `Loading` is cleared in `finally` before the
        /// browser opens, so a failed lookup still re-enables the UI. A null or empty URL, which an
        /// exception also leaves behind, opens nothing.
        /// </summary>
        private async Task OnLoadUrlExecute(int type)
        {
            if (Loading)
                return;
                
            Loading = true;

            string url = null;
            try
            {
                url = await MainViewModel.OnLoadUrlExecute(this, type);
            }
            catch (ConnectionException e)
            {
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                OnException(e);
            }
            finally
            {
                Loading = false;
            }

            if (!string.IsNullOrEmpty(url))
            {
                await Browser.OpenAsync(url);
            }
        }

        private void OnShowSearchExecute()
        {
            ShowSearch = true;
        }
        
        /// <summary>
        /// Closes the search and clears both results and the executed flag, so `ResultsEmpty` goes
        /// back to false and no stale empty state is shown.
        /// </summary>
        private void OnCancelSearchExecute()
        {
            ShowSearch = false;
            NewsResults = null;
            SearchExecuted = false;
        }

        private async Task OnSearchExecute()
        {
            // The flag is set before the search so that, once loading ends, an empty result can
            // show the empty state.
            SearchExecuted = true;
            await SearchContent();
        }

        private Task OnGoToNewsContentExecute(NewsItemVM item)
        {
            return this.Navigate<NewsContentViewModel, string>(item.Id);
        }

        private async Task OnProfileExecute()
        {
            YandexMetrica.ReportEvent("menu.profile");
            // Signed-in users open the profile. Signed-out users are sent to the auth screen with
            // the Menu navigation type.
            if (AppSettings.Authorized)
                await this.Navigate<ProfileViewModel>();
            else
                await this.Navigate<AuthViewModel, AuthNavigationType>(AuthNavigationType.Menu);
        }
        
        private void OnSetRussianLanguageExecute()
        {
            IsRussianSelected = true;
            OnSetLanguageExecute();
        }
        
        private void OnSetEnglishLanguageExecute()
        {
            IsRussianSelected = false;
            OnSetLanguageExecute();
        }

        /// <summary>
        /// Applies the chosen culture everywhere that depends on it. It saves the culture, sets the
        /// UI culture, updates the Language header used for API requests and clears the API cache
        /// so responses in the old language are not reused. It then publishes
        /// `LanguageChangedMessage`, which this view model also receives in `OnLanguageChanged`.
        /// </summary>
        private void OnSetLanguageExecute()
        {
            var cultureInfo = IsRussianSelected ? new CultureInfo("ru") : new CultureInfo("en");
            AppSettings.SettingsCulture = cultureInfo;

            Mvx.IoCProvider.Resolve<ILocalizationService>().SetCurrentUICulture(cultureInfo);
            Mvx.IoCProvider.Resolve<IConnectionService>().Headers["Language"] = cultureInfo.Name;
            Mvx.IoCProvider.Resolve<API.Services.ApiCache.IApiCache>().ClearCache();
            Messenger.Publish(new LanguageChangedMessage(this));
        }

        private async Task LoadUserInfo()
        {
            try
            {
                // Looks up the user by the stored email. A null response leaves the stored user
                // info and the shown name unchanged.
                var response = await UserApiService.GetUserInfo(AppSettings.UserEmail, false, OnUnbindCTS.Token);
                if (response != null)
                {
                    AppSettings.UserInfo = response;
                    InvokeOnMainThread(() =>
                    {
                        // `ProfileName` is bound to the UI, so it is updated on the main thread.
                        ProfileName = AppSettings.UserInfo.FirstName + " " + AppSettings.UserInfo.LastName;
                    });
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
        }
        #endregion

        #region Data expressions
        /// <summary>
        /// Picks the name to show. A signed-in user with cached info gets first and last name. A
        /// signed-in user without cached info gets the email while the full info loads in the
        /// background. Anyone else gets the sign-in/register text.
        /// </summary>
        private void UpdateProfileName()
        {
            if (AppSettings.Authorized)
            {
                if (AppSettings.UserInfo != null)
                    ProfileName = AppSettings.UserInfo.FirstName + " " + AppSettings.UserInfo.LastName;
                else
                {
                    ProfileName = AppSettings.UserEmail;
                    Task.Run(LoadUserInfo);
                }
            }
            else
                ProfileName = MenuResources.SignInRegister;
        }
        #endregion

        #region Events
        /// <summary>
        /// Skipped entirely while a request is running, so a language change in that window does
        /// not refresh this screen. Otherwise titles are re-raised and the menu is rebuilt in the
        /// new culture, and search results and notification settings reload in the background.
        /// </summary>
        private void OnLanguageChanged(LanguageChangedMessage msg)
        {
            if (Loading)
                return;

            Title = MenuResources.Title;
            // Temporarily set to the localized sign-in text. `UpdateProfileName` at the end
            // replaces it for signed-in users.
            ProfileName = MenuResources.SignInRegister;

            RaisePropertyChanged(() => LanguageTitle);
            RaisePropertyChanged(() => NotificationTitle);
            RaisePropertyChanged(() => ProfileTitle);
            RaisePropertyChanged(() => ActiveNotificationsTitle);
            
            SetupItems();

            Task.Run(ReloadContent);
            Task.Run(LoadNotificationSettings);
            UpdateProfileName();
        }

        private void OnAuthorizationChanged(AuthorizationMessage msg)
        {
            UpdateProfileName();
        }

        /// <summary>
        /// Only messages for the Menu tab that carry a "menu" parameter are handled. The parameter
        /// names the page to open, and any value other than the three listed opens nothing.
        /// </summary>
        private void OnGoToPage(GoToTabMessage message)
        {
            if (message.TabType == TabType.Menu)
            {
                if (message.Parameters?.ContainsKey("menu") ?? false)
                {
                    goToParameter = message.Parameters["menu"] as string;
                    // Navigation runs on a background task so that the message handler returns
                    // immediately. The stored parameter is cleared once the navigation has
                    // finished.
                    Task.Run(async () =>
                    {
                        await Task.Delay(0);
                        if (goToParameter == "prediction")
                            await this.Navigate<PredictionTournamentViewModel>();
                        else if (goToParameter == "settings")
                            await this.Navigate<SettingsMainViewModel>();
                        else if (goToParameter == "bonus")
                            await this.Navigate<ProfileBonusViewModel>();
                        goToParameter = null;
                    });
                }
            }
        }
        #endregion
    }
}
