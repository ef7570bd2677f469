/*
 * Picks grey for true and the red logo color for false. A true bool parameter flips the input
 * first, so one converter serves both readings of a flag.
 */
using Android.Graphics;
using Android.Support.V4.Content;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class PrimaryInvertedColorValueConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            // Example: a value of true with a parameter of true becomes false and yields red.
            if (parameter is bool parameterBool && parameterBool)
                value = !value;
            var resourceId = value ? Resource.Color.color_grey : Resource.Color.color_red_logo;
            return new Color(ContextCompat.GetColor(Android.App.Application.Context, resourceId));
        }
    }
}
