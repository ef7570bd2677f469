/*
 * A user response that adds the list of ticket orders.
 */
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;

namespace Norvarel.API.Models
{
    public class TicketListResponse : UserResponse
    {
        public IEnumerable<TicketOrder> Orders { get; set; }
    }
}
