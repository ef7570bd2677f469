/*
 * A ticket detail row whose Type is fixed to Summary. It holds no values, so its Type is all that
 * a consumer can read from it.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items
{
    public class ProfileTicketSummaryItemVM : IProfileTicketDetailItemVM
    {
        public ProfileTicketDetailType Type  => ProfileTicketDetailType.Summary;

        public ProfileTicketSummaryItemVM()
        {
        }
    }
}
