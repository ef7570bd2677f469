/*
 * Produces the localized unit word for one part of the time remaining until a date, e.g. the word
 * that goes after the days count.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using Norvarel.Core.Resources.Home;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class PredictionTimeUnitValueConverter : MvxValueConverter<DateTime, string>
    {
        protected override string Convert(DateTime dateTime, Type targetType, object parameter, CultureInfo culture)
        {
            // Compares against local DateTime.Now. Any past date gives "0" whatever unit is asked
            // for.
            if (DateTime.Now > dateTime)
            {
                return "0";
            }

            if (parameter is string unit)
            {
                // Only the span's components are used, not its totals: a span of 1 day 5 h 30 min
                // gives 1 for day, 5 for hour and 30 for min.
                var span = dateTime - DateTime.Now;
                // Unit matching ignores case, so "Day" and "DAY" both work. Each count goes to
                // StringPostfixCase together with its One, Two and Five resource forms. Any other
                // unit, or a non-string parameter, gives an empty string.
                return unit.ToLower() switch
                {
                    "day" => span.Days.StringPostfixCase(HomeResources.DaysTitleOne, HomeResources.DaysTitleTwo, HomeResources.DaysTitleFive),
                    "hour" => span.Hours.StringPostfixCase(HomeResources.HoursTitleOne, HomeResources.HoursTitleTwo, HomeResources.HoursTitleFive),
                    "min" => span.Minutes.StringPostfixCase(HomeResources.MinutesTitleOne, HomeResources.MinutesTitleTwo, HomeResources.MinutesTitleFive),
                    _ => string.Empty,
                };
            }

            return string.Empty;
        }
    }
}
