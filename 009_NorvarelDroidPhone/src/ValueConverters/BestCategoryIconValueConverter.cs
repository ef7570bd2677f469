/*
 * Maps a best-player category to the icon resource id used in views. Best and Worst get star
 * drawables; None and any other value get the app's mipmap icon.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using Norvarel.Core.ViewModels.Match.Items;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class BestCategoryIconValueConverter : MvxValueConverter<BestPlayerCategoryType, int>
    {
        protected override int Convert(BestPlayerCategoryType value, Type targetType, object parameter, CultureInfo culture)
        {
            return value switch
            {
                BestPlayerCategoryType.None => Resource.Mipmap.ic_premier_icon_foreground,
                BestPlayerCategoryType.Worst => Resource.Drawable.ic_star_worst,
                BestPlayerCategoryType.Best => Resource.Drawable.ic_star_best,
                _ => Resource.Mipmap.ic_premier_icon_foreground,
            };
        }
    }
}
