using System;
using System.Globalization;
using Android.App;
using Android.Graphics;
using AndroidX.Core.Content;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class BroadcastClipTextColorValueConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            // Picks only_white_100 when true and tertiary_high_enphasis_100 when false. The color
            // is read through the application context, so it does not depend on any activity
            // theme.
            var colorId = value ? Resource.Color.only_white_100 : Resource.Color.tertiary_high_enphasis_100;
            return new Color(ContextCompat.GetColor(Application.Context, colorId));
        }
    }
}
