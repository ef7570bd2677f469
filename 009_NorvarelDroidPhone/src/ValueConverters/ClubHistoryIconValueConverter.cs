/*
 * Maps a club history icon name from the view model to a drawable resource id for binding.
 */
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using MvvmCross.Converters;
using System.Globalization;

namespace Norvarel.Droid.Phone.ValueConverters
{

    public class ClubHistoryIconValueConverter : MvxValueConverter<string, int>
    {
        protected override int Convert(string value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                case "star":
                    return Resource.Drawable.ic_star_48;
                case "cup":
                    return Resource.Drawable.ic_cup_48;
                case "people":
                    return Resource.Drawable.ic_people_48;
                case "ceremony":
                    return Resource.Drawable.ic_ceremony_48;
            }

            // Any other name, including null, falls back to the star icon.
            return Resource.Drawable.ic_star_48;
        }
    }
}
