/*
 * Immutable navigation parameter holding a Ticket, a numeric id and whether the ticket has been
 * paid.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.Models.Bundles
{
    public class TicketInfoBundle
    {
        public Ticket Ticket { get; }
        public int Id { get; }
        public bool Paid { get; }

        public TicketInfoBundle(Ticket ticket, int id, bool paid)
        {
            Ticket = ticket;
            Id = id;
            Paid = paid;
        }
    }
}
