/*
 * Hides the element for the Settings menu item and shows it for every other type. Invisible keeps
 * its space, so Settings keeps the same size as the other items.
 */
using Android.Views;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Norvarel.Core.ViewModels.Menu.Models;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MenuItemTypeVisibilityValueConverter : MvxValueConverter<MenuItemType, ViewStates>
    {
        protected override ViewStates Convert(MenuItemType value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != MenuItemType.Settings)
                return ViewStates.Visible;

            return ViewStates.Invisible;
        }
    }
}
