/*
 * Entry screen for the profile settings. Each command opens one of the settings screens. City
 * starts from the stored UserInfo and is kept current through the CityMessage subscription, which
 * Unbind removes again.
 */
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using Norvarel.Core.Messages;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Profile.Settings
{
    /// <summary>
    /// The profile settings: general data, city and password each on a screen of its own.
    /// </summary>
    public class ProfileSettingsViewModel : BaseViewModel
    {
        /// <summary>
        /// Held in a field so that Unbind can pass it back to Unsubscribe.
        /// </summary>
        readonly MvxSubscriptionToken _cityToken;
        string _city;
        IMvxCommand _generalCommand;
        IMvxCommand _cityCommand;
        IMvxCommand _passwordCommand;

        public string City { get => _city; set => SetProperty(ref _city, value); }

        public IMvxCommand GeneralCommand => _generalCommand ??= new MvxAsyncCommand(() => Navigate<ProfileSettingsGeneralViewModel>());

        public IMvxCommand CityCommand => _cityCommand ??= new MvxAsyncCommand(() => Navigate<ProfileSettingsCityViewModel>());

        public IMvxCommand PasswordCommand => _passwordCommand ??= new MvxAsyncCommand(() => Navigate<ProfileSettingsPasswordViewModel>());

        public ProfileSettingsViewModel()
        {
            Title = ProfileResources.ProfileSettings;
            City = AppSettings.UserInfo?.City;
            // Runs whenever ProfileSettingsCityViewModel publishes a saved city. Assigning through
            // the City property notifies the bound view.
            _cityToken = Messenger.Subscribe<CityMessage>(message => City = message.City);
        }

        public override void Unbind()
        {
            // The subscription is removed before the base cleanup, so a new city no longer updates
            // an unbound screen.
            Messenger.Unsubscribe<CityMessage>(_cityToken);
            base.Unbind();
        }
    }
}
