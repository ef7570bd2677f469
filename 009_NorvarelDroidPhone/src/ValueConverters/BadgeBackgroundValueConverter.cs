/*
 * Builds a rounded-rectangle background whose fill color comes from a color string, so a badge can
 * take its color from view-model data.
 */
using System;
using System.Globalization;
using Android.Graphics.Drawables;
using Norvarel.Droid.Phone.Base.Extensions;
using Android.Graphics;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class BadgeBackgroundValueConverter : MvxValueConverter<string, Drawable>
    {
        protected override Drawable Convert(string value, Type targetType, object parameter, CultureInfo culture)
        {
            var drawable = new GradientDrawable();

            drawable.SetShape(ShapeType.Rectangle);
            // The radius is 11 dp converted to pixels, so the corners look the same on screens of
            // different density.
            drawable.SetCornerRadius(11.DpToPx());
            // Color.ParseColor accepts forms such as "#RRGGBB" and "#AARRGGBB". Nothing here
            // catches its exception, so a malformed or null string throws.
            drawable.SetColor(Color.ParseColor(value));

            return drawable;
        }
    }
}
