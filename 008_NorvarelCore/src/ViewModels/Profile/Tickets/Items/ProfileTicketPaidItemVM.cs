/*
 * A ticket detail row whose Type is fixed to Paid. It carries the payment text given at
 * construction, which other code cannot change because the setter is private.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items
{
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
