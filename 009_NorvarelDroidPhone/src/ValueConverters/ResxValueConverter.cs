/*
 * Gets a localized string from the localization service. It passes the parameter, as a string or
 * null, together with the bound value to GetLocalizableString.
 */
using System;
using System.Globalization;
using MvvmCross;
using MvvmCross.Converters;
using Norvarel.Core.Services;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class ResxValueConverter : MvxValueConverter<string, string>
    {
        protected override string Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            // A missing parameter gives null in both branches. A non-string parameter also becomes
            // null through the as cast. The service is resolved from the IoC container on every
            // conversion.
            if (parameter != null)
                return Mvx.IoCProvider.Resolve<ILocalizationService>().GetLocalizableString(parameter as string, value);
            else
                return Mvx.IoCProvider.Resolve<ILocalizationService>().GetLocalizableString(null, value);
        }
    }
}
