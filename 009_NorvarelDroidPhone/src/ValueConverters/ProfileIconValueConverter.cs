/*
 * Maps each profile list item type to the drawable resource id of its icon.
 */
using System;
using System.Globalization;
using Android.OS;
using Android.Views;
using Android.Graphics;
using MvvmCross.Converters;
using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Core.Helpers;
using Norvarel.Core.ViewModels.Profile.Items;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class ProfileIconValueConverter : MvxValueConverter<ProfileItemType, int>
    {
        protected override int Convert(ProfileItemType value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                // MyPredictions, MyBonusCode and the default case share ic_profile_button1, so an
                // unlisted type looks like a predictions row.
                case ProfileItemType.MyPredictions:
                    return Resource.Drawable.ic_profile_button1;
                case ProfileItemType.MyBonusCode:
                    return Resource.Drawable.ic_profile_button1;
                // Tickets and sponsors borrow icons from the main menu set. MyTickets shows the
                // same picture as the menu's Photos item.
                case ProfileItemType.MyTickets:
                    return Resource.Drawable.ic_menu_photos;
                case ProfileItemType.Sponsors:
                    return Resource.Drawable.ic_menu_sponsors;
                case ProfileItemType.Faq:
                    return Resource.Drawable.ic_profile_button5;
                case ProfileItemType.Privacy:
                    return Resource.Drawable.ic_profile_button6;
                case ProfileItemType.Settings:
                    return Resource.Drawable.ic_profile_button7;
                default:
                    return Resource.Drawable.ic_profile_button1;
            }
        }
    }
}
