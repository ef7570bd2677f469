/*
 * Identifies auth form fields by role and says whether each item is a text field or a check box.
 */
namespace Norvarel.Core.ViewModels.Auth.Items;

public enum AuthFormItemId
{
    Phone,
    Email,
    Password,
    RepeatPassword
}

public enum AuthFormItemType
{
    TextField,
    CheckBox
}

public interface IAuthFormItemVM
{
    AuthFormItemType ItemType { get; }
}
