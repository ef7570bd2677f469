/*
 * Produces the number for one part of the time remaining until a date, shown next to the unit
 * word.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class PredictionTimeValueConverter : MvxValueConverter<DateTime, string>
    {
        protected override string Convert(DateTime dateTime, Type targetType, object parameter, CultureInfo culture)
        {
            // A date in the past gives "0" for every unit.
            if (DateTime.Now > dateTime)
            {
                return "0";
            }

            if (parameter is string unit)
            {
                var span = dateTime - DateTime.Now;
                // Span components are used, e.g. 2 days 3 h 45 min gives "2", "3" and "45" for
                // day, hour and min. Units ignore case. An unknown unit gives "0", but a missing
                // or non-string parameter gives an empty string.
                return unit.ToLower() switch
                {
                    "day" => span.Days.ToString(),
                    "min" => span.Minutes.ToString(),
                    "hour" => span.Hours.ToString(),
                    _ => "0",
                };
            }

            return string.Empty;
        }
    }
}
