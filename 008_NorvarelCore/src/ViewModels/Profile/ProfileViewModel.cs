/*
 * Builds the profile screen's menu and handles its actions. Initialize fills Items from the team's
 * feature flags in AppSettings, and each enabled flag adds one entry in a fixed order. Selecting
 * an entry reports an analytics event and navigates to that entry's screen. ViewAppearing
 * recomputes the displayed name every time the view shows, so stored user info changed elsewhere
 * appears on return. Sign-out clears the authorized flag, notifies subscribers through the
 * messenger, then closes this view model, while account deletion asks for confirmation, sends a
 * delete request and, on a success code, moves on to a code-entry screen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Bonus;
using Norvarel.Core.ViewModels.Profile.Delete;
using Norvarel.Core.ViewModels.Profile.Items;
using Norvarel.Core.ViewModels.Profile.Loyalty;
using Norvarel.Core.ViewModels.Profile.Purchases;
using Norvarel.Core.ViewModels.Profile.Settings;
using Norvarel.Core.ViewModels.Profile.NorvarelPass;
using Norvarel.Core.ViewModels.Profile.Tickets;

namespace Norvarel.Core.ViewModels.Profile;

public class ProfileViewModel : BaseViewModel
{
    #region Commands

    private IMvxCommand _selectionChangedCommand;
    /// <summary>
    /// Created on first access and cached in the field, so bindings always get the same command
    /// instance; its parameter is the tapped menu entry.
    /// </summary>
    public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<ProfileItemVM>(OnSelectionChangedExecute));

    private IMvxCommand _signOutCommand;
    public IMvxCommand SignOutCommand => _signOutCommand ?? (_signOutCommand = new MvxAsyncCommand(OnSignOutExecute));

    private IMvxCommand _deleteAccountCommand;
    public IMvxCommand DeleteAccountCommand => _deleteAccountCommand ?? (_deleteAccountCommand = new MvxAsyncCommand(OnDeleteAccountExecute));

    #endregion

    #region Private Members

    private string _profileAvatar;
    private string _profileName;
    private List<ProfileItemVM> _items;

    #endregion

    #region Properties

    public string ProfileAvatar
    {
        get => _profileAvatar;
        set => SetProperty(ref _profileAvatar, value);
    }

    public string ProfileName
    {
        get => _profileName;
        set => SetProperty(ref _profileName, value);
    }

    /// <summary>
    /// A List raises no change notification when entries are added to it, so only assigning this
    /// property tells the view that the menu changed.
    /// </summary>
    public List<ProfileItemVM> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    #endregion

    #region Constructor

    protected IUserService UserService { get; }

    public ProfileViewModel(IUserService userService)
    {
        Title = ProfileResources.Profile;
        UserService = userService;
    }

    /// <summary>
    /// The order of these checks sets the menu order. For example, if TeamData has only
    /// Global_bonus and Global_settings set, Items ends with two entries: bonus balance, then
    /// settings. With no flags set, the list stays empty.
    /// </summary>
    private void SetupItems()
    {
        var teamData = AppSettings.TeamData;
        Items = new List<ProfileItemVM>();

        if (teamData.HasFlag(TeamAvailableData.City_skapass))
        {
            Items.Add(new ProfileItemVM
            {
                Title = ProfileResources.NorvarelPassCard,
                Type = ProfileItemType.NorvarelPass
            });
        }

        if (teamData.HasFlag(TeamAvailableData.City_tickets))
        {
            Items.Add(new ProfileItemVM
            {
                Title = ProfileResources.Purchases,
                Type = ProfileItemType.Purchases
            });
        }

        if (teamData.HasFlag(TeamAvailableData.Global_tickets_transfer))
        {
            Items.Add(new ProfileItemVM
            {
                Title = ProfileResources.TicketsAndSubscriptions,
                Type = ProfileItemType.TicketsAndSubscriptions
            });
        }

        if (teamData.HasFlag(TeamAvailableData.Global_bonus))
        {
            Items.Add(new ProfileItemVM
            {
                Title = ProfileResources.BonusBalance,
                Type = ProfileItemType.BonusBalance
            });
        }

        if (teamData.HasFlag(TeamAvailableData.Global_loyalty))
        {
            Items.Add(new ProfileItemVM
            {
                Title = ProfileResources.LoyaltyProgram,
                Type = ProfileItemType.Loyalty
            });
        }

        if (teamData.HasFlag(TeamAvailableData.Global_settings))
        {
            Items.Add(new ProfileItemVM
            {
                Title = ProfileResources.ProfileSettings,
                Type = ProfileItemType.Settings
            });
        }
    }

    #endregion

    #region Private Functions

    private async Task OnSelectionChangedExecute(ProfileItemVM item)
    {
        // A type with no case here falls through silently, with no analytics event and no
        // navigation.
        switch (item.Type)
        {
            case ProfileItemType.NorvarelPass:
                YandexMetrica.ReportEvent("profile.skapass");
                await Navigate<ProfileNorvarelPassViewModel>();
                break;

            case ProfileItemType.Purchases:
                YandexMetrica.ReportEvent("profile.pokupki");
                await Navigate<ProfilePurchasesViewModel>();
                break;

            case ProfileItemType.TicketsAndSubscriptions:
                YandexMetrica.ReportEvent("profile.bilety");
                await Navigate<ProfileTicketsViewModel>();
                break;

            case ProfileItemType.Loyalty:
                YandexMetrica.ReportEvent("profile.programm");
                await Navigate<ProfileLoyaltyViewModel>();
                break;

            case ProfileItemType.BonusBalance:
                YandexMetrica.ReportEvent("profile.bonusy");
                await Navigate<ProfileBonusViewModel>();
                break;

            case ProfileItemType.Settings:
                YandexMetrica.ReportEvent("profile.nastroiki");
                await Navigate<ProfileSettingsViewModel>();
                break;
        }
    }

    private async Task OnSignOutExecute()
    {
        // Sign out
        AppSettings.Authorized = false;
        // Published after the flag is cleared, so subscribers that read AppSettings.Authorized
        // already see the signed-out state.
        Messenger.Publish(new AuthorizationMessage(this));

        // Closing comes last, after the sign-out state and message are in place.
        await Close(this);
    }

    /// <summary>
    /// When the user picks No, the method returns before any request is sent and without touching
    /// Loading.
    /// </summary>
    private async Task OnDeleteAccountExecute()
    {
        // Confirmation
        if (!await UserDialogs.ConfirmAsync(new ConfirmConfig
            {
                Message = ProfileResources.DeleteConfirmationQ,
                OkText = GlobalResources.Yes,
                CancelText = GlobalResources.No
            }))
            return;

        Loading = true;

        try
        {
            // Server request
            var response = await UserService.DeleteRequest(OnUnbindCTS.Token);
            // A null response ends the command quietly: the loading indicator is turned off and no
            // message is shown.
            if (response == null)
            {
                Loading = false;
                return;
            }

            // Result
            if (response.Code != 1)
            {
                var userSnackbarService = Mvx.IoCProvider.Resolve<IUserSnackbar>();
                await userSnackbarService.Error(response.Message ?? GlobalResources.Error);
                Loading = false;
                return;
            }

            // Success
            await Navigate<ProfileDeleteCodeViewModel>();
        }
        catch (ConnectionBase.Exceptions.ConnectionException ex)
        {
            OnConnectionException(ex);
        }
        catch (Exception ex)
        {
            OnException(ex);
        }

        // Reached after a successful navigation or after either exception handler, so the loading
        // indicator is cleared on every path that does not return early.
        Loading = false;
    }

    #endregion

    #region BaseViewModel

    public override Task Initialize()
    {
        // Runs before the base initialization, so Items is already filled by the time the returned
        // task completes.
        SetupItems();
        return base.Initialize();
    }

    public override void ViewAppearing()
    {
        base.ViewAppearing();
        // With stored user info, the first and last names appear on separate lines; without it,
        // the stored email is shown instead.
        ProfileName = AppSettings.UserInfo != null ? $"{AppSettings.UserInfo.FirstName}\n{AppSettings.UserInfo.LastName}" : AppSettings.UserEmail;
    }

    #endregion
}
