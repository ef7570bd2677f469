/*
 * Adapts a generic checkbox item for the authorization form, carrying an assignable form field Id
 * and reporting its item type as CheckBox.
 */
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Auth.Items
{
    public class AuthFormCheckBoxItemVM : CheckBoxItemVM, IAuthFormItemVM
    {
        public AuthFormItemId Id { get; set; }

        public AuthFormItemType ItemType => AuthFormItemType.CheckBox;

        public AuthFormCheckBoxItemVM() : base()
        {
        }
    }
}
