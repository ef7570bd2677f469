/*
 * Shop list and map pages; the upper-case LIST and MAP are aliases equal to List and Map, and
 * every page exposes its shop items.
 */
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Contacts.Items;

namespace Norvarel.Core.ViewModels.Contacts;

public enum PageType
{
    List,
    Map,
    LIST = List,
    MAP = Map
}

public interface IContactsShopsPageViewModel
{
    PageType Type { get; }

    bool Selected { get; set; }

    MvxObservableCollection<ContactsShopItemVM> Items { get; set; }
}
