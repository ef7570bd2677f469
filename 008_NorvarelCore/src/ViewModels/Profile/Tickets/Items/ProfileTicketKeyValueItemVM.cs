/*
 * A key/value detail row whose Type is always KeyValue; both strings are set once by the
 * constructor.
 */
namespace Norvarel.Core.ViewModels.Profile.Tickets.Items;

public class ProfileTicketKeyValueItemVM : IProfileTicketDetailItemVM
{
    public ProfileTicketDetailType Type => ProfileTicketDetailType.KeyValue;
    public string Key { get; private set; }
    public string Value { get; private set; }

    public ProfileTicketKeyValueItemVM(string key, string value)
    {
        Key = key;
        Value = value;
    }
}
