/*
 * Edits the signed-in user's names, gender and birthday. The constructor copies these from
 * AppSettings.UserInfo into backing fields. Gender is shown as a localized label and mapped to the
 * API value through two parallel arrays. The Birthday setter, SetGenderCommand and SaveCommand all
 * go through Save. Save sends only the keys it is given and, on success, copies those same keys
 * into the stored UserInfo.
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
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Profile.Settings
{
    /// <summary>
    /// Name, gender and birthday of the signed-in user. A chosen gender or birthday is saved at
    /// once; the names are saved with SaveCommand.
    /// </summary>
    public class ProfileSettingsGeneralViewModel : BaseViewModel
    {
        string _firstName;
        string _lastName;
        string _gender;
        DateTime? _birthday;
        IMvxCommand _setGenderCommand;
        IMvxCommand _saveCommand;

        protected IUserService UserService { get; }

        /// <summary>
        /// SetProperty returns true only for a real change, so SaveCommand's CanExecute is
        /// re-checked only then.
        /// </summary>
        public string FirstName { get => _firstName; set { if (SetProperty(ref _firstName, value)) SaveCommand.RaiseCanExecuteChanged(); } }

        public string LastName { get => _lastName; set { if (SetProperty(ref _lastName, value)) SaveCommand.RaiseCanExecuteChanged(); } }

        public string Email { get; }

        public string Phone { get; }

        public string Gender { get => _gender; set => SetProperty(ref _gender, value); }

        /// <summary>
        /// Index i of these labels matches GenderValues[i]; for example, index 0 is GenderMale and
        /// "male". Both arrays must keep the same order.
        /// </summary>
        public string[] GenderItems { get; } = { ProfileResources.GenderMale, ProfileResources.GenderFemale };

        /// <summary>
        /// The API's values of GenderItems, in the same order.
        /// </summary>
        static readonly string[] GenderValues = { "male", "female" };

        /// <summary>
        /// Plain property without change notification. It holds the picker's choice, which takes
        /// effect only when SetGenderCommand runs.
        /// </summary>
        public string SelectedGender { get; set; }

        public DateTime? Birthday
        {
            get => _birthday;
            set
            {
                // A changed, non-null date is saved at once in UserInfo.BirthdayFormat. Setting
                // null or the same date sends nothing. The task is discarded, which is possible
                // because Save catches its own exceptions.
                if (SetProperty(ref _birthday, value) && value.HasValue)
                    _ = Save(new Dictionary<string, string> { ["date_birth"] = value.Value.ToString(UserInfo.BirthdayFormat) });
            }
        }

        public IMvxCommand SetGenderCommand => _setGenderCommand ??= new MvxAsyncCommand(OnSetGenderExecute);

        /// <summary>
        /// Both names are sent together. The command stays disabled unless both are non-blank, so
        /// "Ann" with a last name of " " cannot be saved.
        /// </summary>
        public IMvxCommand SaveCommand => _saveCommand ??= new MvxAsyncCommand(
            () => Save(new Dictionary<string, string> { ["first_name"] = FirstName, ["last_name"] = LastName }),
            () => !string.IsNullOrWhiteSpace(FirstName) && !string.IsNullOrWhiteSpace(LastName));

        public ProfileSettingsGeneralViewModel(IUserService userService)
        {
            Title = ProfileResources.ProfileSettings;
            UserService = userService;

            // Backing fields are assigned instead of properties, so loading the data neither
            // triggers Birthday's save nor refreshes the command. A null UserInfo leaves every
            // field null.
            var info = AppSettings.UserInfo;
            _firstName = info?.FirstName;
            _lastName = info?.LastName;
            Email = info?.Email;
            Phone = info?.Phone;
            // The stored value is looked up in GenderValues. "female" gives index 1, which shows
            // GenderFemale. An unknown value, or null, gives -1, so ElementAtOrDefault returns
            // null and the raw stored value is shown instead.
            _gender = GenderItems.ElementAtOrDefault(Array.IndexOf(GenderValues, info?.Gender)) ?? info?.Gender;
            _birthday = info?.Birthday;
        }

        async Task OnSetGenderExecute()
        {
            // Nothing happens when nothing is selected or the selection equals the current gender.
            if (string.IsNullOrEmpty(SelectedGender) || SelectedGender == Gender)
                return;

            // The label is mapped back to its API value. Gender changes only after the server
            // accepts it.
            if (await Save(new Dictionary<string, string> { ["gender"] = GenderValues[Array.IndexOf(GenderItems, SelectedGender)] }))
                Gender = SelectedGender;
        }

        /// <summary>
        /// Sends the changed fields; on success the stored UserInfo takes them too.
        /// </summary>
        async Task<bool> Save(Dictionary<string, string> fields)
        {
            Loading = true;
            var saved = false;
            try
            {
                // A copy of the fields is sent, so whatever EditProfile does to its argument
                // cannot change the keys read below.
                var response = await UserService.EditProfile(new Dictionary<string, string>(fields), OnUnbindCTS.Token);
                // Code 1 means success; a null response counts as failure.
                saved = response?.Code == 1;
                if (saved)
                {
                    var info = AppSettings.UserInfo;
                    if (info != null)
                    {
                        // Only the keys present in this save are copied. The birthday is stored in
                        // DateBirth as the formatted string that was sent.
                        if (fields.TryGetValue("first_name", out var firstName)) info.FirstName = firstName;
                        if (fields.TryGetValue("last_name", out var lastName)) info.LastName = lastName;
                        if (fields.TryGetValue("gender", out var gender)) info.Gender = gender;
                        if (fields.TryGetValue("date_birth", out var birthday)) info.DateBirth = birthday;
                        AppSettings.UserInfo = info;
                    }
                }
                else
                {
                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(response?.Message ?? GlobalResources.Error);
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
            // False after a rejected response or a caught exception; in that case
            // OnSetGenderExecute leaves Gender unchanged.
            return saved;
        }
    }
}
