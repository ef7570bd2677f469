/*
 * Binds ContactsShopsListViewModel to its layout, leaving all behavior to the base CommonFragment.
 */
using Norvarel.Core.ViewModels.Contacts;

namespace Norvarel.Droid.Phone.Views.Contacts.Pages
{
    public class ContactsShopsListFragment : Base.Fragments.CommonFragment<ContactsShopsListViewModel>
    {
        public ContactsShopsListFragment() : base(Resource.Layout.fragment_contacts_shop_list) { }
    }
}
