/*
 * Shows a view unless the match status equals the status named in the binding parameter. When they
 * are equal the view becomes Invisible, which keeps its layout space.
 */
using Android.Views;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Norvarel.API.Models;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MatchStatusVisibilityInvertedValueConverter : MvxValueConverter<MatchStatus, ViewStates>
    {
        protected override ViewStates Convert(MatchStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be an exact, case-sensitive member name. A null or unknown name
            // makes Enum.Parse throw.
            var parameterMatchStatus = (MatchStatus)Enum.Parse(typeof(MatchStatus), parameter as string);

            if (value != parameterMatchStatus)
                return ViewStates.Visible;

            return ViewStates.Invisible;
        }
    }
}
