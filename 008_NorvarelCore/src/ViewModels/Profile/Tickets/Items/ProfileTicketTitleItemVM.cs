/*
 * A ticket detail row whose Type is fixed to Title. It holds one heading string, set in the
 * constructor and read-only to other code afterwards.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items
{
    public class ProfileTicketTitleItemVM : IProfileTicketDetailItemVM
    {
        public ProfileTicketDetailType Type => ProfileTicketDetailType.Title;
        public string Title { get; private set; }

        public ProfileTicketTitleItemVM(string title)
        {
            Title = title;
        }
    }
}
