/*
 * Loads the current user's ticket orders from the ticket service and shows them as a list;
 * selecting a row opens the details screen for that order. Initialize starts LoadContent, which
 * stores the raw orders and publishes row view models on the main thread. Selection maps a row
 * back to its stored order by order id.
 */
using Acr.UserDialogs;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Tickets.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Profile.Tickets {
    public class ProfileTicketsViewModel : BaseViewModel {
        /// <summary>
        /// Raw orders from the last non-null response, kept so that a selected row can be mapped
        /// back to its full TicketOrder.
        /// </summary>
        private IEnumerable<TicketOrder> ticketOrders;

        private MvxObservableCollection<ProfileTicketItemVM> _items;
        public MvxObservableCollection<ProfileTicketItemVM> Items {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        #region Services

        protected ITicketService TicketService { get; }

        #endregion Services

        #region Commands

        private IMvxCommand _selectionChangedCommand;
        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<ProfileTicketItemVM>(OnSelectionChangedExecute));

        #endregion Commands

        #region Initialize

        public ProfileTicketsViewModel(ITicketService ticketService) {
            Title = Resources.Profile.ProfileResources.TicketsAndSubscriptions;
            TicketService = ticketService;
        }

        #endregion Initialize

        #region Command Excecutions

        private async Task OnSelectionChangedExecute(ProfileTicketItemVM item) {
            if (ticketOrders.IsNullOrEmpty())
                return;

            // If several orders share an OrderId, the first is used; an id with no match does
            // nothing.
            var model = ticketOrders.FirstOrDefault(to => to.OrderId == item.Id);
            if (model == null)
                return;

            await Navigate<ProfileTicketDetailsViewModel, TicketOrder>(model);
        }

        #endregion Command Excecutions

        #region Logic

        private ProfileTicketItemVM SetupItem(TicketOrder ticketOrder) {
            return new ProfileTicketItemVM(ticketOrder);
        }

        protected async Task LoadContent() {
            try {
                Loading = true;
                // The request uses the signed-in user's id and takes the OnUnbindCTS token, so it
                // can be cancelled.
                var response = await TicketService.GetTicketList(AppSettings.UserInfo.Id, OnUnbindCTS.Token);

                if (response != null) {
                    ticketOrders = response.Orders;

                    // A null or empty Orders list replaces Items with an empty collection rather
                    // than keeping the old rows.
                    IList<ProfileTicketItemVM> items = (response.Orders.IsNullOrEmpty()) ? new List<ProfileTicketItemVM>() : response.Orders.Select(SetupItem).ToList();
                    // Items is assigned on the main thread, since the view binds to it.
                    InvokeOnMainThread(() => { Items = new MvxObservableCollection<ProfileTicketItemVM>(items); });
                }
            }
            catch (ConnectionException exception) {
                OnConnectionException(exception);
            }
            catch (Exception e) {
                OnException(e);
            }
            // Reached after success or after either handled exception, clearing the loading flag.
            Loading = false;
        }

        #endregion Logic

        #region Navigation

        public override Task Initialize() {
            Loading = true;
            return LoadContent();
        }

        #endregion Navigation
    }
}
