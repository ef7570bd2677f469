/*
 * Colours a value by the side it belongs to: the club's value blue, the opponent's red and a draw
 * grey, as an Android Color for binding.
 */
using Android.App;
using Android.Graphics;
using Android.Support.V4.Content;
using MvvmCross.Converters;
using Norvarel.API.Models;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class KeyValueColorConverter : MvxValueConverter<KeyValueColor, Android.Graphics.Color>
    {
        protected override Color Convert(KeyValueColor value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int icon;
            // icon holds a colour resource id; DRAW and any unlisted value share the grey text
            // colour.
            switch (value)
            {
                case KeyValueColor.NORVAREL:
                    icon = Resource.Color.colorMainBlue;
                    break;
                case KeyValueColor.Opponent:
                    icon = Resource.Color.colorMainRed;
                    break;
                case KeyValueColor.DRAW:
                    icon = Resource.Color.colorGrayText;
                    break;
                default:
                    icon = Resource.Color.colorGrayText;
                    break;
            }

            // The resource is resolved against the application context on every conversion and
            // wrapped in a Color.
            return new Color(ContextCompat.GetColor(Application.Context, icon));
        }
    }
}
