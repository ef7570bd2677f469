/*
 * Shows the NorvarelPass card from the user info cached in AppSettings, then refreshes it from the
 * server. ShowUserInfo is the only place that maps UserInfo to the bound properties. It runs once
 * before the request and again after a successful one, so the screen is filled at once and updated
 * in place.
 */
using System;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using Microsoft.Maui.ApplicationModel;
using MvvmCross.Commands;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Profile.NorvarelPass
{
    /// <summary>
    /// The user's NorvarelPass card: holder, card number and bonus balance, refreshed from the
    /// server; the site opens in the browser.
    /// </summary>
    public class ProfileNorvarelPassViewModel : BaseViewModel
    {
        string _fullName;
        string _cardNumber;
        decimal _balance;
        IMvxCommand _openSiteCommand;

        protected IUserService UserService { get; }

        public string FullName { get => _fullName; set => SetProperty(ref _fullName, value); }

        public string CardNumber { get => _cardNumber; set => SetProperty(ref _cardNumber, value); }

        public decimal Balance { get => _balance; set => SetProperty(ref _balance, value); }

        public IMvxCommand OpenSiteCommand => _openSiteCommand ??= new MvxAsyncCommand(() => Browser.OpenAsync(AppSettings.NorvarelPassUrl));

        public ProfileNorvarelPassViewModel(IUserService userService)
        {
            Title = ProfileResources.NorvarelPassCard;
            UserService = userService;
        }

        public override async Task Initialize()
        {
            ShowUserInfo();

            Loading = true;
            try
            {
                var info = await UserService.GetUserInfo(AppSettings.UserEmail, true, OnUnbindCTS.Token);
                if (info != null)
                {
                    // The fresh info is stored back in AppSettings before being shown, so
                    // ShowUserInfo reads it from there just like the cached copy. A null result
                    // keeps the cached values.
                    AppSettings.UserInfo = info;
                    ShowUserInfo();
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
            Loading = false;
        }

        void ShowUserInfo()
        {
            var info = AppSettings.UserInfo;
            // Trim drops the space left by a missing name part; with both parts missing the name
            // is empty.
            FullName = $"{info?.FirstName} {info?.LastName}".Trim();
            CardNumber = info?.BonusCard?.CardNumber;
            // No info, or no bonus card, shows a balance of 0.
            Balance = info?.BonusCard?.Balance ?? 0;
        }
    }
}
