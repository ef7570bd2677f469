/*
 * Turns an HTML string into styled text for binding to text views.
 */
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Text;
using Android.Webkit;
using MvvmCross.Converters;
using MvvmCross.Platforms.Android;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class FromHtmlValueConverter : MvxValueConverter<string, ISpanned>
    {
        protected override ISpanned Convert(string value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Android N and later use the overload with flags, where 0 is the legacy mode; older
            // versions only have the single-argument call.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
                return Android.Text.Html.FromHtml(value, 0);

            return Android.Text.Html.FromHtml(value);
        }
    }
}
