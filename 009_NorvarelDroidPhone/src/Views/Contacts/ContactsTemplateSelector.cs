/*
 * Maps contact list items to layouts by runtime type, using the layout resource id itself as the
 * view type.
 */
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using Norvarel.Core.ViewModels.Contacts;
using Norvarel.Core.ViewModels.Contacts.Items;

namespace Norvarel.Droid.Phone.Views.Contacts
{
    public class ContactsTemplateSelector : MvxTemplateSelector<object>
    {
        public override int GetItemLayoutId(int fromViewType) => fromViewType;

        protected override int SelectItemViewType(object item)
        {
            // Checked in this order, so an item matching several types gets the first matching
            // layout.
            if (item is ContactsHeaderItemVM)
                return Resource.Layout.ContactsInfoHeaderItemTemplate;
            else if (item is ContactsShopAddressesItemVM)
                return Resource.Layout.ContactsInfoShopListItemTemplate;
            else if (item is ContactItemVM)
                return Resource.Layout.ContactsInfoItemTemplate;

            // Unrecognised items get view type -1.
            return -1;
        }
    }
}
