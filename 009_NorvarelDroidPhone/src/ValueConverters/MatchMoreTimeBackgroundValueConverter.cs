/*
 * Chooses a view background from a flag: the match_stats_12m drawable when true and the
 * match_info_separator drawable when false. Both are loaded through the application context.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.App;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MatchMoreTimeBackgroundValueConverter : MvxValueConverter<bool, Drawable>
    {
        protected override Drawable Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            var resourceId = value ? Resource.Drawable.match_stats_12m : Resource.Drawable.match_info_separator;
            return ContextCompat.GetDrawable(Application.Context, resourceId);
        }
    }
}
