/*
 * Shows a view only when the match status equals the status named in the parameter, the opposite
 * of the inverted converter. Otherwise the view becomes Invisible and keeps its layout space.
 */
using Android.Views;
using MvvmCross.Converters;
using Norvarel.API.Models;
using System;
using System.Globalization;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MatchStatusVisibilityValueConverter : MvxValueConverter<MatchStatus, ViewStates>
    {
        protected override ViewStates Convert(MatchStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing or misspelled name makes Enum.Parse throw instead of hiding the view.
            var parameterMatchStatus = (MatchStatus)Enum.Parse(typeof(MatchStatus), parameter as string);

            if (value == parameterMatchStatus)
                return ViewStates.Visible;

            return ViewStates.Invisible;
        }
    }
}
