/*
 * Holds a detail row that pairs a title with a date, formatted once by
 * DateTimeHelper.FormatLongDateWithTime and tagged as the DateTitle row kind.
 */
using Norvarel.Core.Helpers;
using System;

namespace Norvarel.Core.ViewModels.Profile.Tickets.Items {
    public class ProfileTicketDateTitleItemVM : IProfileTicketDetailItemVM {
        public ProfileTicketDetailType Type => ProfileTicketDetailType.DateTitle;
        public string DateTime { get; private set; }
        public string Title { get; private set; }

        public ProfileTicketDateTitleItemVM(string title, DateTime dateTime) {
            Title = title;
            DateTime = DateTimeHelper.FormatLongDateWithTime(dateTime);
        }
    }
}
