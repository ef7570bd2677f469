/*
 * Turns a bound string into localized text by resolving ILocalizationService from the MvvmCross
 * container on every conversion and passing it the parameter and the value.
 */
using MvvmCross;
using MvvmCross.Converters;
using Norvarel.Core.Services;
using System;
using System.Globalization;

namespace Norvarel.Core.ValueConverters
{
    public class ResxValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            // A parameter that is not a string is passed as null.
            return Mvx.IoCProvider.Resolve<ILocalizationService>().GetLocalizableString(parameter as string, value);
        }
    }
}
