/*
 * Creates the registration form's text fields and check boxes, stores each in its own property and
 * collects them into Items. Every item gets DoneCommand's RaiseCanExecuteChanged as its change
 * callback, so DoneCommand is read while SetupItems runs and must already exist.
 */
using System.Collections.Generic;
using Norvarel.Core.Resources.Auth;
using Norvarel.Core.ViewModels.Auth.Items;

namespace Norvarel.Core.ViewModels.Auth
{
    public partial class AuthRegisterViewModel
    {
        /// <summary>
        /// Builds the form in the order it is shown; every edit re-evaluates DoneCommand.
        /// </summary>
        private void SetupItems()
        {
            // The name fields pass no id, so SetupTextField leaves their Id at the item's default.
            FirstNameForm = SetupTextField(AuthResources.FirstName, null);
            LastNameForm = SetupTextField(AuthResources.LastName, null);
            EmailForm = SetupTextField(AuthResources.Email, AuthFormItemId.Email);
            PasswordForm = SetupTextField(AuthResources.Password, AuthFormItemId.Password);
            RepeatPasswordForm = SetupTextField(AuthResources.RepeatPassword, AuthFormItemId.RepeatPassword);
            AgreementPersonalData = SetupCheckBox(AuthResources.AgreementPersonalData);
            AgreementEmailNews = SetupCheckBox(AuthResources.AgreementEmailNews);
            AgreementSmsNews = SetupCheckBox(AuthResources.AgreementSmsNews);

            // Items holds the same instances as the properties, so an edit made through either one
            // shows in both.
            Items = new List<IAuthFormItemVM>
            {
                FirstNameForm, LastNameForm, EmailForm, PasswordForm, RepeatPasswordForm,
                AgreementPersonalData, AgreementEmailNews, AgreementSmsNews
            };
        }

        private AuthFormTextFieldItemVM SetupTextField(string placeholder, AuthFormItemId? id)
        {
            // The callback is bound to the DoneCommand instance read now; replacing DoneCommand
            // later would leave the items calling the old instance.
            var item = new AuthFormTextFieldItemVM(placeholder) { OnTextChanged = DoneCommand.RaiseCanExecuteChanged };
            if (id.HasValue)
                item.Id = id.Value;
            return item;
        }

        private AuthFormCheckBoxItemVM SetupCheckBox(string text)
            => new AuthFormCheckBoxItemVM { Text = text, OnChecked = DoneCommand.RaiseCanExecuteChanged };
    }
}
