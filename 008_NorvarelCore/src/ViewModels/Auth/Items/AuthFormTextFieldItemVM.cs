/*
 * Adapts a generic text field item for the authorization form, where assigning Id also picks the
 * field's InputType.
 */
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Auth.Items
{
    public class AuthFormTextFieldItemVM : TextFieldItemVM, IAuthFormItemVM
    {
        private AuthFormItemId id;
        public AuthFormItemId Id
        {
            get { return id; }
            set
            {
                id = value;
                // Phone and Email get their own input types, both password fields share Password,
                // and any other Id gets Default; setting InputType after Id overrides this choice.
                InputType = value switch
                {
                    AuthFormItemId.Phone => TextFieldInputType.Phone,
                    AuthFormItemId.Email => TextFieldInputType.Email,
                    AuthFormItemId.Password or AuthFormItemId.RepeatPassword => TextFieldInputType.Password,
                    _ => TextFieldInputType.Default,
                };
            }
        }

        public AuthFormItemType ItemType => AuthFormItemType.TextField;

        public AuthFormTextFieldItemVM(string placeholder = null) : base()
        {
            Placeholder = placeholder;
        }
    }
}
