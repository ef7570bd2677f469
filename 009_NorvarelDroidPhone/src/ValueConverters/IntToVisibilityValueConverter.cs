/*
 * Shows a view only while a count is positive. Zero and negative counts collapse the view with
 * Gone, so it takes no layout space.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using Android.Views;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class IntToVisibilityValueConverter : MvxValueConverter<int, ViewStates>
    {
        protected override ViewStates Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value > 0)
                return ViewStates.Visible;
            return ViewStates.Gone;
        }
    }
}
