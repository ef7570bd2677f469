/*
 * Colors match-time elements from a flag: the main yellow when true and the red logo color when
 * false. Both come from app color resources.
 */
using Android.Graphics;
using Android.Support.V4.Content;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.App;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MatchMoreTimeColorValueConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            var resourceId = value ? Resource.Color.color_yellow_main : Resource.Color.color_red_logo;
            return new Color(ContextCompat.GetColor(Application.Context, resourceId));
        }
    }
}
