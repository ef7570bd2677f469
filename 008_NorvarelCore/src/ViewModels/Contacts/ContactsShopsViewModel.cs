/*
 * Drives the shop addresses screen, which has a list tab and a map tab. The constructor creates
 * both tabs. Initialize selects the list tab and then loads shops from the contacts service,
 * handing the loaded items to both tabs as one shared collection. Choosing a tab through the
 * command updates every tab's Selected flag, and Unbind unbinds and disposes the tabs.
 */
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels.Contacts.Items;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.Resources.Contacts;
using System.Linq.Expressions;
using MvvmCross.Base;
using Microsoft.Extensions.Logging;

namespace Norvarel.Core.ViewModels.Contacts
{
	public class ContactsShopsViewModel : BaseViewModel
	{
		#region Members
		IMvxCommand _selectionChangedCommand;
		MvxObservableCollection<IContactsShopsPageViewModel> _items;
		IContactsShopsPageViewModel _selectedItem;
		#endregion

		#region Properties
		/// <summary>
		/// Service
		/// </summary>
		public IContactsService ContactsService { get; }
		#endregion

		#region Commands
		public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ??
			(_selectionChangedCommand = new MvxCommand<IContactsShopsPageViewModel>(OnSelectionChangedExecute));
		#endregion

		#region Properties
		public MvxObservableCollection<IContactsShopsPageViewModel> Items 
		{ 
			get => _items; 
			set 
			{
				_items = value;
				RaisePropertyChanged(() => Items);
			} 
		}

		public IContactsShopsPageViewModel SelectedItem
		{
			get => _selectedItem;
			set 
			{
				_selectedItem = value;
				// Sets Selected on the matching tab and clears it on the others, comparing by
				// reference. This reads Items, so the collection must be non-null.
				for (int i = 0; i < Items.Count; i++)
				{
					if (Items[i] == value)
					{
						Items[i].Selected = true;
					}
					else
					{
						Items[i].Selected = false;
					}
				}
				RaisePropertyChanged(() => SelectedItem);
			}
		}
		#endregion

		#region Constructor
		public ContactsShopsViewModel(IContactsService contactsService)
		{
			Title = ContactsResources.ShopAddresses;
			ContactsService = contactsService;

			// Order matters here: index 0 is the list tab and index 1 is the map tab, and
			// LoadContent and Initialize address the tabs by those positions.
			Items = new MvxObservableCollection<IContactsShopsPageViewModel>()
			{
				new ContactsShopsListViewModel() { Title = ContactsResources.AsList.ToUpper() },
				new ContactsShopsMapViewModel() { Title = ContactsResources.OnMap.ToUpper() },
			};
		}
		#endregion

		#region Content
		async Task LoadContent()
		{
			Loading = true;

			try
			{
				var models = await ContactsService.GetShops(OnUnbindCTS.Token);
				if (!models.IsNullOrEmpty())
				{
					// One collection instance goes to both tabs, so the list and the map show the
					// same items. An empty result leaves each tab with its own empty collection.
					var result = new MvxObservableCollection<ContactsShopItemVM>(models.Select(SetupItem));
					Items[0].Items = result;
					Items[1].Items = result;
				}
			}
			catch(ConnectionException ex) 
			{
				OnConnectionException(ex);
			}
			catch (Exception ex) 
			{
				OnException(ex);
			}

			// Reached after either handled exception as well as on success.
			Loading = false;
		}

		ContactsShopItemVM SetupItem(API.Models.ContactsShop shop)
            => new ContactsShopItemVM(shop);
		#endregion

		#region Event handlers
		private void OnSelectionChangedExecute(IContactsShopsPageViewModel item)
		{
			SelectedItem = item;
		}
		#endregion

		#region Overrides
		public override Task Initialize()
		{
			SelectedItem = Items[0];
			return LoadContent();
		}

		public override void Unbind()
		{
			base.Unbind();

			if (Items?.Any() is true)
			{
				// The tabs are typed by interface, so each one is cast to BaseViewModel to be
				// unbound before it is disposed.
				Items.ForEach(p => {
					(p as BaseViewModel)?.Unbind();
					p.DisposeIfDisposable();
				});
				Items = null;
			}
		}
		#endregion
	}
}
