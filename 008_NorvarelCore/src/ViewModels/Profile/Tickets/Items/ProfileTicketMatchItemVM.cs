/*
 * Maps one Ticket to a match row: the two team names joined by a bare hyphen, such as "A-B", plus
 * the ticket's date.
 */
using Norvarel.API.Models;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items {
    public class ProfileTicketMatchItemVM {
        public string Title { get; private set; }
        public DateTime DateTime { get; private set; }

        public ProfileTicketMatchItemVM(Ticket model) {
            Title = model.Team1 + "-" + model.Team2;
            DateTime = model.DateTime;
        }
    }
}
