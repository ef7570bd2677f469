/*
 * Upper-cases a bound string for display using the current culture's casing rules, ignoring the
 * parameter.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Norvarel.Core.ValueConverters
{
    public class StringToUpperConverter : MvxValueConverter<string, string>
    {

        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            return value.ToUpper();
        }


    }
}
