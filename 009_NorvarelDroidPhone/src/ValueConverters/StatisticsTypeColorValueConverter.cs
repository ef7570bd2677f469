/*
 * Maps an integer statistics type to the color used for it.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Graphics;
using AndroidX.Core.Content;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class StatisticsTypeColorValueConverter : MvxValueConverter<int, Color>
    {
        protected override Color Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            // 0 gives colorPrimaryDark and 2 gives purple_blue. Every other value, including 1 and
            // negative numbers, gives enphasis_red_inverse.
            var color = value switch
            {
                0 => ContextCompat.GetColor(Application.Context, Resource.Color.colorPrimaryDark),
                2 => ContextCompat.GetColor(Application.Context, Resource.Color.purple_blue),
                _ => ContextCompat.GetColor(Application.Context, Resource.Color.enphasis_red_inverse),
            };

            // GetColor returns a packed ARGB int, which is wrapped into a Color here.
            return new Color(color);
        }
    }
}
