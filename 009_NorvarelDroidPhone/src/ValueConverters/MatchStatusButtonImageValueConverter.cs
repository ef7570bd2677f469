/*
 * Chooses a button icon resource path. The ticket-buying icon is used only for a soon match when
 * the parameter says tickets apply, and the hockey sticks icon is used otherwise.
 */
using MvvmCross.Converters;
using Norvarel.API.Models;
using System;
using System.Globalization;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MatchStatusButtonImageValueConverter : MvxValueConverter<MatchStatus, string>
    {
        protected override string Convert(MatchStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be a boxed bool. A null or any other type throws at this cast.
            var isTicket = (bool)parameter;

            if (value == MatchStatus.Soon && isTicket)
                return "@drawable/match_buy_ticket";

            return "@drawable/match_hockey_sticks";
        }
    }
}
