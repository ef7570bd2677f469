/*
 * Gives the Settings menu item a main-yellow background and every other item the first score-table
 * row color, so Settings stands apart from the rest.
 */
using Android.Graphics;
using Android.Support.V4.Content;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Norvarel.Core.ViewModels.Menu.Models;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MenuItemTypeBackgroundValueConverter : MvxValueConverter<MenuItemType, Color>
    {
        protected override Color Convert(MenuItemType value, Type targetType, object parameter, CultureInfo culture)
        {
            var resourceId = value == MenuItemType.Settings ? Resource.Color.color_yellow_main : Resource.Color.color_scoretable_row1;
            return new Color(ContextCompat.GetColor(Android.App.Application.Context, resourceId));
        }
    }
}
