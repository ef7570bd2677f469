/*
 * Holds a contacts header's title and address, set once in the constructor and read-only
 * afterwards.
 */
namespace Norvarel.Core.ViewModels.Contacts.Items
{
    public class ContactsHeaderItemVM
	{
		#region Properties
		public string Title { get; private set; }
		public string Address { get; private set; }
		#endregion

		#region Constructor
		public ContactsHeaderItemVM(string title, string address)
		{
			Title = title;
			Address = address;
		}
		#endregion
	}
}
