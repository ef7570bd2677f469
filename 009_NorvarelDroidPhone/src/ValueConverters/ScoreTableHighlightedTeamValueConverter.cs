/*
 * Sets the text color of a team name in the score table: red when the row is highlighted and the
 * highlighted-text resource color otherwise.
 */
using System;
using System.Globalization;
using Android.Support.V4.Content;
using Android.App;
using Android.Graphics;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class ScoreTableHighlightedTeamValueConverter : MvxValueConverter<bool, Color>
    {
        protected override Color Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            var color = value ? ContextCompat.GetColor(Application.Context, Resource.Color.color_text_red) : ContextCompat.GetColor(Application.Context, Resource.Color.color_scoretable_highlighted_text);
            return new Color(color);
        }
    }
}
