/*
 * Picks a text color by whether an item belongs to the current user: yellow text for true and red
 * text for false. Both colors are app color resources, resolved through the application context.
 */
using System;
using System.Globalization;
using Android.OS;
using Android.Views;
using Android.Graphics;
using Android.App;
using MvvmCross.Converters;
using Norvarel.Core.ViewModels.Home;
using Norvarel.Core.ViewModels.Home.Items;
using Android.Support.V4.Content;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class CurrentUserToTextColorValueConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            var resourceId = value ? Resource.Color.color_text_yellow : Resource.Color.color_text_red;
            // ContextCompat.GetColor returns a packed ARGB int, which the Color constructor
            // unpacks.
            return new Color(ContextCompat.GetColor(Application.Context, resourceId));
        }
    }
}
