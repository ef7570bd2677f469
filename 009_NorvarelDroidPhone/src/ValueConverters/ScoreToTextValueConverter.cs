/*
 * Formats a match score as home goals, a colon and guest goals, for example "2:1". A null score or
 * null team throws.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using Norvarel.API.Models;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class ScoreToTextValueConverter : MvxValueConverter<MatchScore, string>
    {
        protected override string Convert(MatchScore value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.HomeTeam.Goals + ":" + value.GuestsTeam.Goals;
        }
    }
}
