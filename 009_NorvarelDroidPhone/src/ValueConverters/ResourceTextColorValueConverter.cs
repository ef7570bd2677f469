/*
 * Turns a color resource name taken from data into a color, or transparent when no color can be
 * found.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using AndroidX.Core.Content;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class ResourceTextColorValueConverter : MvxValueConverter<string, Color>
    {
        protected override Color Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                var context = Application.Context;
                // GetIdentifier returns 0 for a name that does not exist in the package's color
                // resources.
                var colorId = context.Resources.GetIdentifier(value, "color", context.PackageName);
                return new Color(ContextCompat.GetColor(context, colorId));
            }
            catch (Exception)
            {
                // Any failure, such as the lookup for id 0 throwing, is turned into
                // Color.Transparent instead of reaching the binding.
                return Color.Transparent;
            }
        }
    }
}
