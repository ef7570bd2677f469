/*
 * A ticket detail row whose Type is fixed to Navigation, so a list can choose how to show it by
 * Type. Its id and title are set once at construction.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items
{
    public class ProfileTicketNavigationItemVM : IProfileTicketDetailItemVM
    {
        public ProfileTicketDetailType Type => ProfileTicketDetailType.Navigation;
        public string Title { get; private set; }
        public int Id { get; private set; }

        public ProfileTicketNavigationItemVM(int id, string title)
        {
            Id = id;
            Title = title;
        }
    }
}
