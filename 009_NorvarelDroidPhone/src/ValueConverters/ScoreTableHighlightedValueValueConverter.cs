/*
 * Works like the team-name converter but for score values: red when highlighted and the table's
 * highlighted-value color otherwise.
 */
using System;
using System.Globalization;
using Android.Support.V4.Content;
using Android.App;
using Android.Graphics;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class ScoreTableHighlightedValueValueConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            var color = value ? ContextCompat.GetColor(Application.Context, Resource.Color.color_text_red) : ContextCompat.GetColor(Application.Context, Resource.Color.color_scoretable_highlighted_value);
            return new Color(color);
        }
    }
}
