/*
 * Backs the map tab of the shop addresses screen. It holds the same shop items as the list tab,
 * plus the shop whose marker was picked last.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels.Contacts.Items;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Contacts
{
	public class ContactsShopsMapViewModel : BaseViewModel, IContactsShopsPageViewModel
	{
		#region Members
		public IMvxCommand _selectionChangedCommand;
		bool _selected;
		MvxObservableCollection<ContactsShopItemVM> _items;
		ContactsShopItemVM _selectedItem;
		#endregion

		#region Commands
		/// <summary>
		/// Exposed as MarkerSelectedCommand but cached in the _selectionChangedCommand field. Each
		/// execution replaces SelectedItem with the picked shop.
		/// </summary>
		public IMvxCommand MarkerSelectedCommand => _selectionChangedCommand ??
			(_selectionChangedCommand = new MvxCommand<ContactsShopItemVM>(OnItemSelected));
		#endregion

		#region Properties
		public PageType Type => PageType.Map;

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

		public ContactsShopItemVM SelectedItem
		{
			get => _selectedItem;
			set => SetProperty(ref _selectedItem, value);
		}
		#endregion

		#region Constructor
		public ContactsShopsMapViewModel()
		{
			// Empty until ContactsShopsViewModel assigns the loaded collection, which it shares
			// with the list tab.
			Items = new MvxObservableCollection<ContactsShopItemVM>();
		}
		#endregion

		#region Event handlers
		private void OnItemSelected(ContactsShopItemVM item)
		{
			SelectedItem = item;
		}
		#endregion
	}
}
