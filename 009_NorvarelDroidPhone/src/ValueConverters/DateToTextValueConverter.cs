/*
 * Formats a DateTime as text in one of five styles chosen by the binding parameter. The parameter
 * can be the enum value itself or its name as a string. Anything else keeps the full date-and-time
 * form.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using Norvarel.Core.Helpers;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public enum DateToTextConversionType
    {
        Short,
        Full,
        RelDay,
        RelHour,
        RelMinute
    }

    public class DateToTextValueConverter : MvxValueConverter<DateTime, string>
    {
        protected override string Convert(DateTime value, Type targetType, object parameter, CultureInfo culture)
        {
            var conversionType = DateToTextConversionType.Full;

            if (parameter is DateToTextConversionType paramType)
            {
                conversionType = paramType;
            }
            else if (parameter is string paramString && Enum.TryParse(paramString, out DateToTextConversionType convTypeParsed))
            {
                conversionType = convTypeParsed;
            }

            // This span is positive for future dates and negative for past ones. The Rel cases
            // show single components of it, not totals. Example: a date 1 day, 3 hours and 20
            // minutes ahead gives "1", "3" and "20".
            var difference = value - DateTime.Now;

            switch (conversionType)
            {
                case DateToTextConversionType.Short:
                    return DateTimeHelper.FormatDateWithYear(value);

                case DateToTextConversionType.Full:
                    return DateTimeHelper.FormatDateWithTime(value);

                case DateToTextConversionType.RelDay:
                    return difference.Days.ToString();

                case DateToTextConversionType.RelHour:
                    return difference.Hours.ToString();

                case DateToTextConversionType.RelMinute:
                    return difference.Minutes.ToString();
            }
            // Reached only for a value outside the declared members, such as an integer cast to
            // the enum.
            return DateTimeHelper.FormatDateWithYear(value);
        }

    }
}
