/*
 * Picks the border drawable that shows whether a story thumbnail is selected.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Graphics.Drawables;
using AndroidX.Core.Content;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class StoriesBorderBackgroundValueConverter : MvxValueConverter<bool, Drawable>
    {
        protected override Drawable Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            var resourceId = value ? Resource.Drawable.selected_news_border : Resource.Drawable.not_selected_news_border;
            // True loads selected_news_border and false loads not_selected_news_border, both
            // through the application context.
            return ContextCompat.GetDrawable(Application.Context, resourceId);
        }
    }
}
