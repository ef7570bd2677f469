/*
 * Lists the matches of a subscription. Prepare keeps the ticket sequence handed over by
 * navigation, and Initialize turns each ticket into a match row in the order the sequence yields
 * them.
 */
using Acr.UserDialogs;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Helpers;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Tickets.Items;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Profile.Tickets {
    public class ProfileTicketMatchesViewModel : BaseViewModel<IEnumerable<Ticket>> {
        private IEnumerable<Ticket> tickets;

        private MvxObservableCollection<ProfileTicketMatchItemVM> _items;
        public MvxObservableCollection<ProfileTicketMatchItemVM> Items {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        #region Initialize

        public ProfileTicketMatchesViewModel() {
            Title = ProfileResources.Matches;
        }

        #endregion Initialize

        #region Logic

        protected async Task LoadContent() {
        }

        #endregion Logic

        #region Navigation

        public override Task Initialize() {
            Items = new MvxObservableCollection<ProfileTicketMatchItemVM>();
            // A null sequence leaves Items empty; an empty sequence also yields no rows but still
            // goes through LoadContent.
            if (tickets == null)
                return base.Initialize();

            // The sequence is enumerated here rather than in Prepare, so its contents at
            // Initialize time are what gets shown.
            foreach (var ticket in tickets)
                Items.Add(new ProfileTicketMatchItemVM(ticket));

            return LoadContent();
        }

        public override void Prepare(IEnumerable<Ticket> parameter) {
            tickets = parameter;
        }

        #endregion Navigation
    }
}
