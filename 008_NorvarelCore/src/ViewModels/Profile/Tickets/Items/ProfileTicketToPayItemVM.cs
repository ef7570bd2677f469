/*
 * A ticket detail row whose Type is fixed to ToPay. It exposes a command supplied by whoever
 * creates it, so the pay action runs outside the row itself.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items
{
    public class ProfileTicketToPayItemVM : IProfileTicketDetailItemVM
    {
        public ProfileTicketDetailType Type => ProfileTicketDetailType.ToPay;
        public IMvxCommand PayCommand { get; private set; }

        public ProfileTicketToPayItemVM(IMvxCommand payCommand)
        {
            PayCommand = payCommand;
        }
    }
}
