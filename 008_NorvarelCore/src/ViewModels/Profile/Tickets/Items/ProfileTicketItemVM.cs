/*
 * Turns one TicketOrder into a row of the ticket list screen, choosing between a match order and a
 * subscription order.
 */
using Norvarel.API.Models;
using Norvarel.Core.Helpers;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items {
    public class ProfileTicketItemVM {
        public int Id { get; private set; }
        public string Title { get; private set; }
        public DateTime DateTime { get; private set; }
        public bool Subscription { get; private set; }

        public ProfileTicketItemVM(TicketOrder model) {
            Id = model.OrderId;
            // A null AbonementId marks a match order: teams A and B give the title "A - B".
            // Subscription rows leave DateTime at its default value.
            if (model.AbonementId == null) {
                Title = model.Team1 + " - " + model.Team2;
                DateTime = model.DateTime;
                Subscription = false;
            } else {
                Title = model.AbonementId.Value.SubscriptionTypeToString();
                Subscription = true;
            }
        }
    }
}
