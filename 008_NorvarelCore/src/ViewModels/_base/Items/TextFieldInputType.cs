/*
 * The input kinds a text field item can take. Default is first, so it is the enum's zero value.
 */
namespace Norvarel.Core.ViewModels._base.Items;

public enum TextFieldInputType
{
    Default,
    Email,
    Numeric,
    Password,
    Phone
}
