/*
 * Collects a phone number for registration: the user picks a dialing code and types a local
 * number. DoneCommand is enabled only when the local part has exactly ten digits. On Done the
 * combined digits are checked with the server. An unconfirmed number gets an SMS code requested
 * and the user goes to AuthCodeViewModel with sign-in off, while a confirmed number is rejected
 * with a uniqueness message. SelectedPhoneCode holds the picker's choice, which becomes the
 * applied PhoneCode only when SelectPhoneCodeCommand runs.
 */
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Auth;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.API.Services;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Auth
{
    public class AuthPhoneViewModel : BaseViewModel
    {
        /// <summary>
        /// Matches any single non-digit, so replacing matches with an empty string keeps only
        /// digits; e.g. "(912) 345-67-89" becomes "9123456789".
        /// </summary>
        public static readonly Regex DigitsOnlyRegex = new Regex(@"[^\d]");

        /// <summary>
        /// Dialing codes offered in the picker; Initialize applies the first entry as the default.
        /// </summary>
        private static readonly string[] phoneCodes =  { "+7", "+1", "+30", "+31", "+33", "+358", "+36", "+370", "+371", "+372", "+375", "+385", "+386", "+39", "+40", "+420", "+421", "+43", "+44", "+45", "+46", "+47", "+48", "+49", "+61" }; 

        #region Commands

        private IMvxCommand _selectPhoneCodeCommand;

        public IMvxCommand SelectPhoneCodeCommand
        {
            get
            {
                return _selectPhoneCodeCommand ??
                    (_selectPhoneCodeCommand = new MvxCommand(OnSelectPhoneCodeExecute));
            }
        }

        private IMvxCommand _doneCommand;
        public IMvxCommand DoneCommand
        {
            get
            {
                return _doneCommand ??
                    (_doneCommand = new MvxAsyncCommand(OnDoneExecute, OnDoneCanExecute));
            }
        }

        #endregion

        #region Properties

        public string[] PhoneCodes => phoneCodes;

        private string _selectedPhoneCode;
        public string SelectedPhoneCode
        {
            get => _selectedPhoneCode;
            set => SetProperty(ref _selectedPhoneCode, value);
        }

        private string _phoneCode;
        public string PhoneCode
        {
            get => _phoneCode;
            set => SetProperty(ref _phoneCode, value);
        }

        private string _phone;
        public string Phone
        {
            get => _phone;
            set
            {
                if (SetProperty(ref _phone, value))
                {
                    DoneCommand.RaiseCanExecuteChanged();
                }
            }
        }

        private string RawPhone => DigitsOnlyRegex.Replace(Phone, string.Empty);

        /// <summary>
        /// Joins the dialing code and local number, then strips everything but digits: "+7" with
        /// "(912) 345-67-89" gives "79123456789". This form is sent to the server and passed on to
        /// the code screen.
        /// </summary>
        private string FinalPhone => DigitsOnlyRegex.Replace(PhoneCode + Phone, string.Empty);

        #endregion

        #region Services

        protected IUserService UserService { get; }

        #endregion

        public AuthPhoneViewModel(IUserService userService)
        {
            Title = AuthResources.Registration;
            UserService = userService;
        }

        private async Task OnDoneExecute()
        {
            Loading = true;
            DoneCommand.RaiseCanExecuteChanged();

            try
            {
                var responseCheck = await UserService.CheckPhone(FinalPhone, OnUnbindCTS.Token);

                if (responseCheck != null)
                {
                    // Any value other than 1 counts as a free number. A null check response does
                    // nothing.
                    if (responseCheck.PhoneConfirmed != 1)
                    {
                        var response = await UserService.RequestSmsCode(FinalPhone, false, OnUnbindCTS.Token);
                        if (response != null)
                        {
                            if (response.Code != 1)
                            {
                                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(GlobalResources.Error);
                            }
                            else
                            {
                                await Navigate<AuthCodeViewModel, AuthPhone>(new AuthPhone { Phone = FinalPhone, SignIn = false });
                            }
                        }
                    }
                    else
                    {
                        await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(AuthResources.RegisterPhoneUniqueError);
                    }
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
            DoneCommand.RaiseCanExecuteChanged();
        }

        private bool OnDoneCanExecute()
        {
            if (Loading)
            {
                return false;
            }

            // Phone is tested first because RawPhone runs Regex.Replace on it, which throws on
            // null input.
            if (string.IsNullOrEmpty(Phone))
            {
                return false;
            }

            // Only the local part is counted, so the dialing code's length does not affect the
            // check.
            if (string.IsNullOrEmpty(RawPhone) || RawPhone.Length != 10)
            {
                return false;
            }

            return true;
        }

        private void OnSelectPhoneCodeExecute()
        {
            // Copies the picker choice into the applied code. Until this runs, changing
            // SelectedPhoneCode has no effect on FinalPhone.
            PhoneCode = SelectedPhoneCode;
        }

        public override Task Initialize()
        {
            // Both properties start on the same default, so the picker and the applied code agree
            // before any selection.
            SelectedPhoneCode = PhoneCode = phoneCodes[0];
            return base.Initialize();
        }
    }
}
