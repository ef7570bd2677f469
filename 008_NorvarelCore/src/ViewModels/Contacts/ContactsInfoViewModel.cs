/*
 * Builds the contacts screen as one mixed list of item view models: an optional office header, an
 * optional shop-addresses entry and the contact fields. Initialize starts LoadContent, which asks
 * IContactsService for the contact info using the base class's OnUnbindCTS token. The list is
 * built locally and assigned to Items in one step at the end, so bound views see one collection
 * change per load. The shop-addresses entry appears only when AppSettings.TeamData has the
 * ShopAddresses flag. A separate command opens AppSettings.MeldevoUrl in the browser.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels.Contacts.Items;
using Norvarel.Core.ViewModels._base;
using Microsoft.Maui.ApplicationModel;

namespace Norvarel.Core.ViewModels.Contacts
{
    public class ContactsInfoViewModel : BaseViewModel
    {
        #region Commands

        private IMvxCommand _developerCommand;

        /// <summary>
        /// Created on first read and reused afterwards; it runs OnDeveloperExecute.
        /// </summary>
        public IMvxCommand DeveloperCommand => _developerCommand ?? (_developerCommand = new MvxAsyncCommand(OnDeveloperExecute));

        #endregion

        #region Bindable properties

        private string _officeTitle;

        public string OfficeTitle
        {
            get => _officeTitle;
            set => SetProperty(ref _officeTitle, value);
        }

        private string _officeAddress;

        public string OfficeAddress
        {
            get => _officeAddress;
            set => SetProperty(ref _officeAddress, value);
        }

        private MvxObservableCollection<object> _items;

        public MvxObservableCollection<object> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        #endregion

        #region Services

        public IContactsService ContactsService { get; }

        #endregion

        public ContactsInfoViewModel(IContactsService contactsService)
        {
            ContactsService = contactsService;
            Title = Resources.Contacts.ContactsResources.Contacts;
            Items = new MvxObservableCollection<object>();
        }

        private async Task OnDeveloperExecute()
        {
            // Uses the MAUI Browser API, so the URL opens outside the app.
            await Browser.OpenAsync(AppSettings.MeldevoUrl);
        }

        /// <summary>
        /// Builds the whole list before touching Items, and resets Loading afterwards because both
        /// exception branches swallow the error.
        /// </summary>
        private async Task LoadContent()
        {
            Loading = true;

            var teamData = AppSettings.TeamData;
            // This first list is the fallback. If the request throws or returns null, it is what
            // gets shown, so the shop-addresses entry still appears offline.
            var items = new MvxObservableCollection<object>();

            //Only where we have;
            if (teamData.HasFlag(TeamAvailableData.ShopAddresses))
                items.Add(new ContactsShopAddressesItemVM());

            try
            {
                var contactsInfo = await ContactsService.GetInfo(this.OnUnbindCTS.Token);

                if (contactsInfo != null)
                {
                    // Starts a fresh list so the order is office header, then shop addresses, then
                    // contacts; reusing the fallback list would put shop addresses first.
                    items = new MvxObservableCollection<object>();

                    if (contactsInfo.Office != null)
                    {
                        // Added only when the response carries an Office, so the header can be
                        // missing while the contacts are still listed.
                        items.Add(new ContactsHeaderItemVM(contactsInfo.Office.Title, contactsInfo.Office.Address));
                    }

                    //Only where we have;
                    if (teamData.HasFlag(TeamAvailableData.ShopAddresses))
                        items.Add(new ContactsShopAddressesItemVM());

                    if (!contactsInfo.Fields.IsNullOrEmpty())
                    {
                        // Each ContactField becomes one ContactItemVM through SetupItem.
                        var contacts = contactsInfo.Fields.Select(SetupItem).ToList();

                        #region Sort

                        // Orders contacts by ascending Type, for example Type 1 before Type 3.
                        // List.Sort is not stable, so fields that share a Type may not keep the
                        // server's order.
                        contacts.Sort((left, right) =>
                        {
                            if (left.Type < right.Type)
                                return -1;
                            else if (left.Type > right.Type)
                                return 1;
                            else
                                return 0;
                        });

                        #endregion

                        items.AddRange(contacts);
                    }
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException connectionEx)
            {
                OnConnectionException(connectionEx);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
            finally
            {
                // Runs in finally so Items is replaced even after an error; it then holds
                // whichever list had been built when the exception was thrown.
                Items = items;
            }

            Loading = false;
        }

        private ContactItemVM SetupItem(ContactField contactField)
        {
            return new ContactItemVM(contactField);
        }

        #region Methods

        /// <summary>
        /// MvvmCross awaits this task, so the load happens as the view model starts up.
        /// </summary>
        public override Task Initialize()
        {
            return LoadContent();
        }

        #endregion
    }
}
