/*
 * Formats a bound value for display and tries to parse edited text back into a date or number. A
 * StringFormatParameter delegate, given the value, supplies the format; otherwise the parameter's
 * text does, with "{0}" as fallback, and the result is trimmed.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Norvarel.Core.ValueConverters
{
    public class StringFormatConverter : MvxValueConverter
    {

        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            if (value == null)
            {
                return null;
            }

            if (parameter is StringFormatParameter)
            {
                return string.Format((parameter as StringFormatParameter).StringFormat(value) ?? "{0}", value).TrimStart().TrimEnd();
            }

            try
            {
                // A malformed format throws FormatException, which is caught below and answered
                // with the value's own trimmed text.
                return string.Format(parameter?.ToString() ?? "{0}", value).Trim();
            }
            catch (Exception )
            {
                return value.ToString().Trim();
            }
        }

        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        { 
            var numString = value.ToString();

            if (DateTimeOffset.TryParse(numString, out var dt))
            {
                return dt;
            }
            double d = 0;
            // Stripping every non-digit run also drops signs and decimal points, so "1,234.50 km"
            // parses as 123450; text with no digits falls through to the base converter.
            if (double.TryParse(Regex.Replace(numString, @"\D+", ""), out d))
            {
                return d;
            }
            decimal dd = 0;
            if (decimal.TryParse(Regex.Replace(numString, @"\D+", ""), out dd))
            {
                return dd;
            }
            var num = 0;
            if (Int32.TryParse(Regex.Replace(numString, @"\D+", ""), out num))
            {
                return num;
            }
            return base.ConvertBack(value, targetType, parameter, culture);
        }
    }

    public class StringFormatParameter
    {
        public Func<object, string> StringFormat { get; set; }

    }
}
