/*
 * A ticket detail row whose Type is fixed to Separator. It carries no data, so its Type is the
 * only thing a list can use to show it.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items
{
    public class ProfileTicketSeparatorItemVM : IProfileTicketDetailItemVM
    {
        public ProfileTicketDetailType Type => ProfileTicketDetailType.Separator;

        public ProfileTicketSeparatorItemVM()
        {
        }
    }
}
