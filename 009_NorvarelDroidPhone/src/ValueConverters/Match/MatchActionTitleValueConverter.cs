/*
 * Turns a match status into the localized title for that match's action.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using Norvarel.API.Models;
using Norvarel.Core.Resources.Home;

namespace Norvarel.Droid.Phone.ValueConverters.Match
{
    public class MatchActionTitleValueConverter : MvxValueConverter<MatchStatus, string>
    {
        protected override string Convert(MatchStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            // Completed, IsCurrent and NotStarted each have a title. Any other status, Started
            // among them, gives an empty string.
            return value switch
            {
                MatchStatus.Completed => HomeResources.MatchDetails,
                MatchStatus.IsCurrent => HomeResources.MatchCenter,
                MatchStatus.NotStarted => HomeResources.PredictionTournament,
                _ => string.Empty,
            };
        }
    }
}
