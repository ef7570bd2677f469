/*
 * Backs the list tab of the shop addresses screen. It holds the shops shown as a list and a
 * Selected flag that ContactsShopsViewModel switches when this tab becomes current.
 */
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels.Contacts.Items;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Contacts
{
	public class ContactsShopsListViewModel : BaseViewModel, IContactsShopsPageViewModel
	{
		#region Members
		public IMvxCommand _selectionChangedCommand;
		bool _selected;
		MvxObservableCollection<ContactsShopItemVM> _items;
		#endregion

		#region Commands
		public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ??
			(_selectionChangedCommand = new MvxCommand<ContactsShopItemVM>(OnItemSelected));
		#endregion

		#region Properties
		public PageType Type => PageType.List;

		public bool Selected
		{
			get => _selected;
			set => SetProperty(ref _selected, value);
		}

		public MvxObservableCollection<ContactsShopItemVM> Items
		{
			get => _items;
			set => SetProperty(ref _items, value);
		}
		#endregion

		#region Constructor
		public ContactsShopsListViewModel()
		{
			// Starts with an empty collection so bindings have a list before the parent assigns
			// the loaded shops. That assignment replaces this instance rather than filling it.
			Items = new MvxObservableCollection<ContactsShopItemVM>();
		}
		#endregion

		#region Event handlers
		private void OnItemSelected(ContactsShopItemVM item)
		{
		}
		#endregion
	}
}
