/*
 * Formats a bound DateTime for display, either through a caller-supplied delegate wrapped in
 * DateTimeFormatParameter or through a format string taken from the parameter and the app's
 * settings culture.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Norvarel.Core.ValueConverters
{
    public class DateTimeFormatConverter : MvxValueConverter
    {

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            var date = (DateTime)value;
            if (parameter is DateTimeFormatParameter)
            {
                return (parameter as DateTimeFormatParameter).DateTimeFormat(date);
            }

            // A null parameter passes a null format, which DateTime treats as the general "G"
            // pattern.
            return date.ToString(parameter?.ToString(), AppSettings.SettingsCulture);
        }
    }

    public class DateTimeFormatParameter
    {
        public Func<DateTime, string> DateTimeFormat { get; set; }
    }
}
