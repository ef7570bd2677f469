/*
 * Maps each menu item type to the drawable resource id of its icon, for a bound image.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using Norvarel.Core.ViewModels.Menu.Models;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MenuIconValueConverter : MvxValueConverter<MenuItemType, int>
    {
        protected override int Convert(MenuItemType value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                // Each case returns a generated resource id. Renaming or removing one of these
                // drawables breaks the build here rather than at runtime.
                case MenuItemType.Stadium:
                    return Resource.Drawable.ic_menu_stadium;
                case MenuItemType.TicketOffice:
                    return Resource.Drawable.ic_menu_tickets;
                case MenuItemType.Settings:
                    return Resource.Drawable.ic_menu_settings;
                case MenuItemType.News:
                    return Resource.Drawable.ic_menu_news;
                case MenuItemType.WorthToSee:
                    return Resource.Drawable.ic_menu_sight;
                case MenuItemType.Shop:
                    return Resource.Drawable.ic_menu_shop;
                case MenuItemType.Lotteries:
                    return Resource.Drawable.ic_menu_lottery;
                case MenuItemType.Sponsors:
                    return Resource.Drawable.ic_menu_sponsors;
                case MenuItemType.Photos:
                    return Resource.Drawable.ic_menu_photos;
                case MenuItemType.Fanstore:
                    return Resource.Drawable.ic_menu_fanstore;
                case MenuItemType.Map:
                    return Resource.Drawable.ic_menu_map;
                case MenuItemType.Faq:
                    return Resource.Drawable.ic_menu_faq;
                case MenuItemType.Blank:
                    return Resource.Drawable.ic_menu_blank;
                // Profile borrows ic_profile_button7, the same icon the profile list uses for its
                // Settings row, rather than an ic_menu_ drawable.
                case MenuItemType.Profile:
                    return Resource.Drawable.ic_profile_button7;
                // Any type without its own case gets the stadium icon, the same as Stadium. An
                // unmapped value therefore shows the wrong picture instead of failing, so new
                // types need their own case.
                default:
                    return Resource.Drawable.ic_menu_stadium;
            }
        }
    }
}
