/*
 * Shows one ticket of an order. Prepare takes the ticket from a TicketInfoBundle and sets a
 * numbered title; Initialize then lists sector, row and seat rows and adds a QR code row when a
 * barcode is present.
 */
using Acr.UserDialogs;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Tickets.Items;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Profile.Tickets {
    public class ProfileTicketInfoViewModel : BaseViewModel<TicketInfoBundle> {
        private Ticket ticket;

        private MvxObservableCollection<IProfileTicketDetailItemVM> _items;
        public MvxObservableCollection<IProfileTicketDetailItemVM> Items {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        #region Initialize

        public ProfileTicketInfoViewModel() {
            Title = ProfileResources.Ticket;
        }

        #endregion Initialize

        #region Logic

        protected async Task LoadContent() {
        }

        #endregion Logic

        #region Navigation

        public override Task Initialize() {
            Items = new MvxObservableCollection<IProfileTicketDetailItemVM>();
            // Without a prepared ticket the list stays empty and the base initialization runs.
            if (ticket == null)
                return base.Initialize();

            Items.Add(new ProfileTicketKeyValueItemVM(ProfileResources.Sector, ticket.Sector));
            Items.Add(new ProfileTicketKeyValueItemVM(ProfileResources.Row, ticket.Row));
            Items.Add(new ProfileTicketKeyValueItemVM(ProfileResources.Seat, ticket.Place));

            // An empty barcode or the value "0" produces no QR code row.
            if (!string.IsNullOrEmpty(ticket.Barcode) && ticket.Barcode != "0")
                Items.Add(new ProfileTicketQRCodeItemVM(ticket.Barcode));

            return LoadContent();
        }

        public override void Prepare(TicketInfoBundle parameter) {
            ticket = parameter.Ticket;
            // The bundle Id is zero-based, so Id 0 gives ProfileResources.Ticket followed by " 1".
            Title = ProfileResources.Ticket + " " + (parameter.Id + 1).ToString();
        }

        #endregion Navigation
    }
}
