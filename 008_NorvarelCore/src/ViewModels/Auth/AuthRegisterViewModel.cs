using System.Collections.Generic;
using System.Threading.Tasks;

using Acr.UserDialogs;

using ConnectionBase.Exceptions;

using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Auth.Items;

namespace Norvarel.Core.ViewModels.Auth
{
    public partial class AuthRegisterViewModel : BaseViewModel<string>
    {
        private IMvxCommand _doneCommand;

        private AuthFormTextFieldItemVM _firstNameForm;
        private AuthFormTextFieldItemVM _lastNameForm;
        private AuthFormTextFieldItemVM _emailForm;
        private AuthFormTextFieldItemVM _passwordForm;
        private AuthFormTextFieldItemVM _repeatPasswordForm;
        private AuthFormCheckBoxItemVM _agreementPersonalData;
        private AuthFormCheckBoxItemVM _agreementEmailNews;
        private AuthFormCheckBoxItemVM _agreementSmsNews;

        private List<IAuthFormItemVM> _items;

        private string phone;

        /// <summary>
        /// Created on first use. Its can-execute reads Loading, so every change to Loading must be
        /// followed by RaiseCanExecuteChanged.
        /// </summary>
        public IMvxCommand DoneCommand => _doneCommand ?? (_doneCommand = new MvxAsyncCommand(OnDoneExecute, OnDoneCanExecute));

        public AuthFormTextFieldItemVM FirstNameForm { get => _firstNameForm; set => SetProperty(ref _firstNameForm, value); }
        public AuthFormTextFieldItemVM LastNameForm { get => _lastNameForm; set => SetProperty(ref _lastNameForm, value); }
        public AuthFormTextFieldItemVM EmailForm { get => _emailForm; set => SetProperty(ref _emailForm, value); }
        public AuthFormTextFieldItemVM PasswordForm { get => _passwordForm; set => SetProperty(ref _passwordForm, value); }
        public AuthFormTextFieldItemVM RepeatPasswordForm { get => _repeatPasswordForm; set => SetProperty(ref _repeatPasswordForm, value); }
        public AuthFormCheckBoxItemVM AgreementPersonalData { get => _agreementPersonalData; set => SetProperty(ref _agreementPersonalData, value); }
        public AuthFormCheckBoxItemVM AgreementEmailNews { get => _agreementEmailNews; set => SetProperty(ref _agreementEmailNews, value); }
        public AuthFormCheckBoxItemVM AgreementSmsNews { get => _agreementSmsNews; set => SetProperty(ref _agreementSmsNews, value); }

        public List<IAuthFormItemVM> Items { get => _items; set => SetProperty(ref _items, value); }

        protected IUserService UserService { get; }

        public AuthRegisterViewModel(IUserService userService)
        {
            Title = Resources.Auth.AuthResources.Registration;

            UserService = userService;
        }

        private async Task OnDoneExecute()
        {
            // Loading is set and re-evaluated before the request so the button disables and the
            // form cannot be sent twice.
            Loading = true;
            DoneCommand.RaiseCanExecuteChanged();
            try
            {
                // "agree" is always "1" because the command only runs when AgreementPersonalData
                // is checked. The two news boxes map to "1" or "0".
                Dictionary<string, string> @params = new Dictionary<string, string>
                {
                    { "first_name", FirstNameForm.Text },
                    { "last_name", LastNameForm.Text },
                    { "email", EmailForm.Text },
                    { "phone", phone },
                    { "password", PasswordForm.Text },
                    { "confirm_password", RepeatPasswordForm.Text },
                    { "agree_email", AgreementEmailNews.IsChecked ? "1" : "0" },
                    { "agree_sms", AgreementSmsNews.IsChecked ? "1" : "0" },
                    { "verify", "1" },
                    { "agree", "1" }
                };
                UserProfileResponse response = await UserService.Register(@params, OnUnbindCTS.Token);
                // A null response shows nothing and only clears Loading.
                if(response != null)
                {
                    if(response.Code == 1)
                    {
                        // The email is kept in TempEmail for the screens that follow registration.
                        AppSettings.TempEmail = EmailForm.Text;
                        await this.Navigate<AuthConfirmEmailViewModel>();
                    }
                    else
                    {
                        AuthProfileErrors profileErrors = response.Errors;
                        string message = Resources.Global.GlobalResources.Error;
                        if(profileErrors != null)
                        {
                            // Only the first matching error is shown, so the order matters. Any
                            // non-empty Email error other than FieldUnique counts as a format
                            // error, so the unique check must come first. Phone and password
                            // errors show only when Email has none.
                            if(profileErrors.Email == UserService.FieldUnique) message = Resources.Auth.AuthResources.RegisterEmailUniqueError;
                            else if(!string.IsNullOrEmpty(profileErrors.Email)) message = Resources.Auth.AuthResources.RegisterEmailFormatError;
                            else if(profileErrors.Phone == UserService.FieldUnique) message = Resources.Auth.AuthResources.RegisterPhoneUniqueError;
                            else if(profileErrors.Phone == UserService.NotVerified) message = Resources.Auth.AuthResources.RegisterPhoneNotVerifiedError;
                            else if(!string.IsNullOrEmpty(profileErrors.Password)) message = Resources.Auth.AuthResources.RegisterPasswordFormatError;
                        }
                        await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(message);
                    }
                }
            }
            catch(ConnectionException e)
            {
                OnConnectionException(e);
            }
            catch(System.Exception e)
            {
                OnException(e);
            }
            // Reached on success and after either catch, because every exception is caught above.
            Loading = false;
            DoneCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Requires the form items to be set, since each one is dereferenced. The password must be
        /// at least 6 characters and match the repeat exactly. Phone is not checked here.
        /// </summary>
        private bool OnDoneCanExecute()
        {
            if (Loading) return false;
            if (string.IsNullOrEmpty(FirstNameForm.Text)) return false;
            if (string.IsNullOrEmpty(LastNameForm.Text)) return false;
            if (string.IsNullOrEmpty(EmailForm.Text)) return false;
            if (string.IsNullOrEmpty(PasswordForm.Text)) return false;
            if (PasswordForm.Text.Length < 6) return false;
            if (string.IsNullOrEmpty(RepeatPasswordForm.Text)) return false;
            if (PasswordForm.Text != RepeatPasswordForm.Text) return false;
            if (AgreementPersonalData.IsChecked == false) return false;
            return true;
        }

        public override Task Initialize()
        {
            SetupItems();
            return base.Initialize();
        }

        /// <summary>
        /// In MvvmCross, Prepare runs before Initialize, so phone is set before the items are
        /// built.
        /// </summary>
        public override void Prepare(string parameter)
        {
            phone = parameter;
        }
    }
}
