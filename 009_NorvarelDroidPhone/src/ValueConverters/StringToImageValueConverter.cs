/*
 * Turns a string into a drawable resource id by formatting it into a name pattern taken from the
 * parameter. Without a string parameter the name is the value itself. Example: the pattern
 * "flag_{0}" with the value "se" looks up the drawable "flag_se".
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using Norvarel.Droid.Phone.Views.Home.Items;
using Android.App;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class StringToImageValueConverter : MvxValueConverter<string, int>
    {
        protected override int Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            var format = "{0}";
            if (parameter is string parameterString)
                format = parameterString;

            var resourceName = string.Format(format, value);
            // GetIdentifier returns 0 when the app package has no drawable of that name, so the
            // caller gets 0 rather than an exception.
            var resourceId = Application.Context.Resources.GetIdentifier(string.Format(format, value), "drawable", Application.Context.PackageName);
            return resourceId;
        }
    }
}
