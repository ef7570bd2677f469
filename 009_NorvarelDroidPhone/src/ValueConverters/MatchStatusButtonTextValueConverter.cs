/*
 * Chooses localized button text from the match status and a ticket flag. A soon match shows the
 * buy-ticket title with tickets and the match-info title without. A live match shows the
 * match-center title, and any other status shows match info.
 */
using MvvmCross.Converters;
using Norvarel.API.Models;
using Norvarel.Core.Resources.Home;
using System;
using System.Globalization;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MatchStatusButtonTextValueConverter : MvxValueConverter<MatchStatus, string>
    {
        protected override string Convert(MatchStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            // As in the icon converter, a null or non-bool parameter throws here, so bindings must
            // pass a bool.
            var isTicket = (bool)parameter;

            switch (value)
            {
                case MatchStatus.Soon:
                    if (isTicket)
                        return HomeResources.BuyTicketTitle;
                    return HomeResources.MatchInfoTitle;

                case MatchStatus.Now:
                    return HomeResources.MatchCenterTitle;
            }

            return HomeResources.MatchInfoTitle;
        }
    }
}
