/*
 * Alternates score-table row backgrounds by the parity of the row index.
 */
using System;
using System.Globalization;
using Android.Support.V4.Content;
using Android.App;
using Android.Graphics;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class ScoreTableItemBackgroundValueConverter : MvxValueConverter<int, Color>
    {
        protected override Color Convert(int value, Type targetType, object parameter, CultureInfo culture)
        {
            // The low bit picks the color: odd indices get row1 and even ones get row2. Example: 0
            // gives row2 and 3 gives row1. The value -3 also has its low bit set, so it gets row1.
            var color = (value & 1) > 0 ? ContextCompat.GetColor(Application.Context, Resource.Color.color_scoretable_row1) : ContextCompat.GetColor(Application.Context, Resource.Color.color_scoretable_row2);
            return new Color(color);
        }
    }
}
