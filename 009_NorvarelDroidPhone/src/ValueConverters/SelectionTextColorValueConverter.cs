/*
 * Colors text as selected or unselected from a flag. A true bool parameter inverts the flag first,
 * so a binding can mark the opposite state as selected. Example: false with a parameter of true
 * gives the selected color.
 */
using Android.Graphics;
using Android.Support.V4.Content;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class SelectionTextColorValueConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter is bool parameterBool && parameterBool)
                value = !value;
            var resourceId = value ? Resource.Color.color_text_selected : Resource.Color.color_text_unselected;
            return new Color(ContextCompat.GetColor(Android.App.Application.Context, resourceId));

        }
    }
}
