using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Stores.ProductStore.Structs;
using Norvarel.Core.API.Store.API.Clients;
using Norvarel.Core.Stores.CommandStore;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items
{
    /// <summary>
    /// Row showing how the ticket was paid; PaidWith is stored as given, with no null check.
    /// </summary>
    public class ProfileTicketPaidItemVM : IProfileTicketDetailItemVM
    {
        public ProfileTicketDetailType Type => ProfileTicketDetailType.Paid;
        public string PaidWith { get; private set; }

        public ProfileTicketPaidItemVM(string paidWith)
        {
            PaidWith = paidWith;
        }
    }
}
