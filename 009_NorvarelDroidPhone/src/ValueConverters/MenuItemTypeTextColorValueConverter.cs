/*
 * Works with the background converter. Settings text uses the row1 color, which is the other
 * items' background, and all other items use the primary text color, so Settings reads as
 * inverted.
 */
using Android.Graphics;
using Android.Support.V4.Content;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Norvarel.Core.ViewModels.Menu.Models;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MenuItemTypeTextColorValueConverter : MvxValueConverter<MenuItemType, Color>
    {
        protected override Color Convert(MenuItemType value, Type targetType, object parameter, CultureInfo culture)
        {
            var resourceId = value != MenuItemType.Settings ? Resource.Color.color_text_primary : Resource.Color.color_scoretable_row1;
            return new Color(ContextCompat.GetColor(Android.App.Application.Context, resourceId));
        }
    }
}
