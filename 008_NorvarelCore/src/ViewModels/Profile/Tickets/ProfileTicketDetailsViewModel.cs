/*
 * Builds the detail screen for one ticket order as a flat list of typed row view models. Prepare
 * stores the TicketOrder, and Initialize reads it and adds rows in display order: heading,
 * optional QR code, payment state, seat or per-ticket rows, then order number and price.
 * Navigation rows carry an index that the selection command uses against the stored ticket list.
 */
using Acr.UserDialogs;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Helpers;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Tickets.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Profile.Tickets {
    public class ProfileTicketDetailsViewModel : BaseViewModel<TicketOrder> {
        private TicketOrder to;
        /// <summary>
        /// Set at the end of Initialize from the order's Tickets; navigation row indexes point into
        /// this list.
        /// </summary>
        private List<Ticket> tickets;
        /// <summary>
        /// Set in Initialize and passed on to the single ticket screen.
        /// </summary>
        private bool paid = false;

        private MvxObservableCollection<IProfileTicketDetailItemVM> _items;
        public MvxObservableCollection<IProfileTicketDetailItemVM> Items {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        #region Commands

        private IMvxCommand _selectionChangedCommand;
        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<IProfileTicketDetailItemVM>(OnSelectionChangedExecute));

        private IMvxCommand _payCommand;
        public IMvxCommand PayCommand => _payCommand ?? (_payCommand = new MvxCommand(OnPayExecute));

        #endregion Commands

        #region Initialize

        public ProfileTicketDetailsViewModel() {
            Title = ProfileResources.Ticket;
        }

        #endregion Initialize

        #region Command Excecutions

        private async Task OnSelectionChangedExecute(IProfileTicketDetailItemVM item) {
            if (tickets.IsNullOrEmpty())
                return;

            // Only navigation rows react to selection; other row kinds are ignored.
            if (item is ProfileTicketNavigationItemVM type) {
                var id = type.Id;
                // Index -1 is the Matches row added for subscriptions; it opens every ticket of
                // the order as a match list.
                if (id == -1) {
                    await Navigate<ProfileTicketMatchesViewModel, IEnumerable<Ticket>>(tickets);
                } else {
                    // Guards the indexer: with 3 tickets, an id of 3 or more returns without
                    // navigating.
                    if (tickets.Count <= id)
                        return;

                    await Navigate<ProfileTicketInfoViewModel, TicketInfoBundle>(new TicketInfoBundle(tickets[id], id, paid));
                }
            }
        }

        private void OnPayExecute() {
        }

        #endregion Command Excecutions

        #region Logic

        protected async Task LoadContent() {
        }

        #endregion Logic

        #region Navigation

        public override Task Initialize() {
            Items = new MvxObservableCollection<IProfileTicketDetailItemVM>();
            if (to == null)
                return base.Initialize();

            // An order with an AbonementId is treated as a subscription, which sets the title and
            // decides which rows follow.
            var subscription = to.AbonementId.HasValue;
            Title = subscription ? ProfileResources.Subscription : ProfileResources.Ticket;

            if (!subscription) {
                Items.Add(new ProfileTicketDateTitleItemVM(to.Team1 + "-" + to.Team2, to.DateTime));
            } else {
                Items.Add(new ProfileTicketTitleItemVM(to.AbonementId.Value.SubscriptionTypeToString()));
            }

            // Only a Paid value of exactly 1 counts as paid.
            paid = to.Paid == 1;
            var ticketCount = to.Tickets?.Count ?? 0;

            // The QR code appears here only for a paid order with exactly one ticket; an empty
            // barcode or "0" adds no row.
            if (paid && ticketCount == 1) {
                var barcode = to.Tickets.First().Barcode;
                if (!barcode.IsNullOrEmpty() && barcode != "0")
                    Items.Add(new ProfileTicketQRCodeItemVM(barcode));
            }

            if (subscription) {
                Items.Add(new ProfileTicketSeparatorItemVM());
                Items.Add(new ProfileTicketNavigationItemVM(-1, ProfileResources.Matches));
            }

            if (paid)
                Items.Add(new ProfileTicketPaidItemVM(string.Empty));
            else
                Items.Add(new ProfileTicketToPayItemVM(PayCommand));

            // True when the order has more than one ticket: 3 tickets give true, 0 or 1 give
            // false.
            var visually_single_ticket = ticketCount > 1;

            // Order-level seat rows appear for subscriptions and for orders of at most one ticket.
            if (subscription || !visually_single_ticket) {
                Items.Add(new ProfileTicketKeyValueItemVM(ProfileResources.Sector, to.Sector));
                Items.Add(new ProfileTicketKeyValueItemVM(ProfileResources.Row, to.Row));
                Items.Add(new ProfileTicketKeyValueItemVM(ProfileResources.Seat, to.Place));
                Items.Add(new ProfileTicketSeparatorItemVM());
            }

            Items.Add(new ProfileTicketKeyValueItemVM(ProfileResources.OrderNumber, to.OrderId.ToString()));
            Items.Add(new ProfileTicketKeyValueItemVM(ProfileResources.Price, to.Price));

            // A match order with several tickets lists one navigation row per ticket instead,
            // indexed from 0 to line up with the tickets list.
            if (!subscription && visually_single_ticket) {
                Items.Add(new ProfileTicketSummaryItemVM());

                for (int i = 0; i < to.Tickets.Count; i++) {
                    Ticket ticket = to.Tickets[i];
                    var title = $"{ProfileResources.Sector} {ticket.Sector}, {ProfileResources.Row} {ticket.Row}, {ProfileResources.Seat} {ticket.Place}";
                    Items.Add(new ProfileTicketNavigationItemVM(i, title));
                }
            }

            tickets = to.Tickets;

            return LoadContent();
        }

        public override void Prepare(TicketOrder parameter) {
            to = parameter;
        }

        #endregion Navigation
    }
}
