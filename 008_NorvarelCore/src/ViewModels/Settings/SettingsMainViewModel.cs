/*
 * Runs the settings screen: the language choice, the global push-notification switch, and the
 * per-category switches loaded from the push service. Initialize loads the groups into allItems,
 * and Items shows them only while notifications are on. Every server change is optimistic: the
 * bound value flips first, a background task calls the service, and a failure or a non-1 response
 * code flips it back without repeating the call. Loading is raised during each request, and the
 * notifications setter ignores toggles while it is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Resources.Settings;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Settings.Items;

namespace Norvarel.Core.ViewModels.Settings
{
    public class SettingsMainViewModel : BaseViewModel
    {
        #region Fields
        
        /// <summary>
        /// Set when a language command picks a culture different from the one read at construction,
        /// and consumed in ViewDisappearing.
        /// </summary>
        bool changedLanguage;
        
        System.Globalization.CultureInfo currentCulture;
        readonly string os;
        /// <summary>
        /// Cached groups from the last successful load, kept so they can be shown again when
        /// notifications are turned back on. Stays null if loading failed.
        /// </summary>
        List<SettingsGroupItemVM> allItems;

        #endregion

        #region Properties

        public IMvxCommand SetLanguageCommand => _setLanguageCommand ?? (_setLanguageCommand = new MvxAsyncCommand(OnSetLanguageExecute));
        IMvxCommand _setLanguageCommand;

        public IMvxCommand SetRussianLanguageCommand => _setRussianLanguageCommand ?? (_setRussianLanguageCommand = new MvxAsyncCommand(OnSetRussianLanguageExecute));
        IMvxCommand _setRussianLanguageCommand;

        public IMvxCommand SetEnglishLanguageCommand => _setEnglishLanguageCommand ?? (_setEnglishLanguageCommand = new MvxAsyncCommand(OnSetEnglishLanguageExecute));
        IMvxCommand _setEnglishLanguageCommand;

        public IMvxCommand SwitchNotificationsCommand => _switchNotificationsCommand ?? (_switchNotificationsCommand = new MvxCommand(OnSwitchNotificationsExecute));
        IMvxCommand _switchNotificationsCommand;
        
    	public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxCommand<SettingsSwitchItemVM>(OnSelectionChangedExecute));
        IMvxCommand _selectionChangedCommand;

        public IMvxCommand EmailMailingCommand => _emailMailingCommand ?? (_emailMailingCommand = new MvxAsyncCommand(OnEmailMailingExecute));
        IMvxCommand _emailMailingCommand;
        
        bool _isRussianSelected;
        public bool IsRussianSelected
        {
            get { return _isRussianSelected; }
            set { SetProperty(ref _isRussianSelected, value); }
        }

        bool _notificationsEnabled;
        public bool NotificationsEnabled
        {
            get { return _notificationsEnabled; }
            set
            {
                // While a request is running, user toggles are dropped, so two subscribe or
                // unsubscribe calls cannot overlap.
                if (Loading) 
                    return;
                
                // The call runs on a background task after the field has already changed, and
                // SwitchNotifications reads the new value to choose subscribe or unsubscribe.
                if (SetProperty(ref _notificationsEnabled, value))
                    Task.Run(SwitchNotifications);
            }
        }

        List<SettingsGroupItemVM> _items;
        public List<SettingsGroupItemVM> Items
        {
            get { return _items; }
            set { SetProperty(ref _items, value); }
        }
        
        protected IPushService PushService;
        protected IDeviceService DeviceService;

        #endregion

        #region Ctor

        public SettingsMainViewModel(IPushService pushService, IDeviceService deviceService)
        {
            Title = SettingsResources.Title;
			PushService = pushService;
            DeviceService = deviceService;

            // Any platform other than DroidPhone is reported to the push service as "ios".
            os = DeviceService.Platform == PlatformType.DroidPhone ? "android" : "ios";
            currentCulture = AppSettings.SettingsCulture;

            // Matches on a substring, so names such as "ru" or "ru-RU" both select Russian.
            if (currentCulture.Name.Contains("ru"))
                IsRussianSelected = true;
            else
                IsRussianSelected = false;

            // Writes the backing field directly so the stored setting is shown without going
            // through the setter, which would start a subscribe or unsubscribe call.
            SetProperty(ref _notificationsEnabled, AppSettings.PushNotifications, nameof(NotificationsEnabled));
            Items = new List<SettingsGroupItemVM>();
        }

        #endregion

        #region Async methods

        async Task LoadData()
        {
            Loading = true;

            try
            {
                PushListResponse response = await PushService.List(os, OnUnbindCTS.Token);
                if (response != null && response.Code == 1)
                {
                    // Each group gets SwitchedSettingsItem as its callback, so any switch toggled
                    // later goes through SwitchCategory.
                    allItems = new List<SettingsGroupItemVM>(response.Groups.Select(SetupItem));

                    if (NotificationsEnabled)
                        Items = allItems;
                }
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception exc)
            {
                OnException(exc);
            }
            
            // Reached after success, a failed response, or a caught exception, so Loading is
            // always cleared.
            Loading = false;
        }

        SettingsGroupItemVM SetupItem(PushListItem setting)
        {
            return new SettingsGroupItemVM(setting, SwitchedSettingsItem);
        }
        
        async Task OnSetLanguageExecute()
        {
            var newCulture = IsRussianSelected ? new System.Globalization.CultureInfo("ru") : new System.Globalization.CultureInfo("en");
            // Compares with the culture read at construction, not the previous pick, so switching
            // to English and back to Russian in one visit leaves this false.
            changedLanguage = currentCulture.Name != newCulture.Name;

            AppSettings.SettingsCulture = newCulture;
            Mvx.IoCProvider.Resolve<ILocalizationService>().SetCurrentUICulture(newCulture);
            Mvx.IoCProvider.Resolve<ConnectionBase.Services.IConnectionService>().Headers["Language"] = newCulture.Name;
            // The cache is cleared so later requests, now sent with the new Language header, fetch
            // content in the new language.
            Mvx.IoCProvider.Resolve<API.Services.ApiCache.IApiCache>().ClearCache();
        }

        async Task OnSetRussianLanguageExecute()
        {
            IsRussianSelected = true;
            await OnSetLanguageExecute();
        }

        async Task OnSetEnglishLanguageExecute()
        {
            IsRussianSelected = false;
            await OnSetLanguageExecute();
        }

        void OnSwitchNotificationsExecute()
        {
            NotificationsEnabled = !NotificationsEnabled;
        }

        void OnSelectionChangedExecute(SettingsSwitchItemVM item)
        {
            // Goes through the Enabled setter, so the item's Switched callback fires and leads to
            // SwitchCategory.
            item.Enabled = !item.Enabled;
        }

        void SwitchedSettingsItem(SettingsSwitchItemVM item)
        {
            // Runs off the caller's thread, so the property setter that fired the callback does
            // not wait on the network.
            Task.Run(async () => await SwitchCategory(item));
        }

        async Task SwitchCategory(SettingsSwitchItemVM item)
        {
            if (item.UserRequired && !AppSettings.Authorized)
            {
                // The switch is reverted before the dialog, so it shows off while the user decides
                // whether to sign in.
                item.ResetEnabled();

                if (await UserDialogs.ConfirmAsync(SettingsResources.NotificationsWarning, null, GlobalResources.Ok, GlobalResources.Cancel))
                    await Navigate<AuthViewModel, AuthNavigationType>(AuthNavigationType.Settings);

                return;
            }
            
            Loading = true;

            try
            {
                // item.Enabled already holds the new state, because the setter changed it before
                // the callback ran.
                UserResponse response = await PushService.UpdateCategory(os, item.Enabled, item.Category, AppSettings.Authorized, OnUnbindCTS.Token);
                if (response != null && response.Code == 1)
                {
                    // Success returns early, so the revert below runs only on a failed response or
                    // an exception.
                    Loading = false;
                    return;
                }
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception exc)
            {
                OnException(exc);
            }
            
            // Reverting through ResetEnabled avoids the Switched callback, so a failed update does
            // not trigger another request.
            item.ResetEnabled();
            Loading = false;
        }

        async Task SwitchNotifications()
        {
            Loading = true;

            try
            {
                UserResponse response;
                if (NotificationsEnabled)
                    response = await PushService.Subscribe(os, false, false, AppSettings.Authorized, OnUnbindCTS.Token);
                else
                    response = await PushService.Unsubscribe(os, OnUnbindCTS.Token);

                if (response != null && response.Code == 1)
                {
                    AppSettings.PushNotifications = NotificationsEnabled;

                    // If the initial load failed, allItems is null and turning notifications on
                    // shows an empty list.
                    if (NotificationsEnabled && allItems != null)
                        Items = allItems;
                    else
                        Items = new List<SettingsGroupItemVM>();

                    Loading = false;
                    return;
                }
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception exc)
            {
                OnException(exc);
            }
            
            // Rolls back the field directly so the UI returns to its previous state without
            // starting another subscribe or unsubscribe call.
            SetProperty(ref _notificationsEnabled, !_notificationsEnabled, nameof(NotificationsEnabled));
            Loading = false;
        }

        async Task OnEmailMailingExecute()
        {
            await Navigate<SettingsEmailViewModel>();
        }

        #endregion

        #region Overriden methods

        public override async Task Initialize()
        {
            await LoadData();
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            
            // The message goes out once per change, when leaving the screen, and the flag is
            // cleared so later disappearances do not repeat it.
            if (changedLanguage)
            {
                Messenger.Publish(new LanguageChangedMessage(this));
                changedLanguage = false;
            }
        }

        #endregion
    }
}
