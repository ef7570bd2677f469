/*
 * Maps a match status to a button background color. A match happening now gets the red logo color.
 * A soon match and every other status get the main yellow.
 */
using Android.Graphics;
using Android.Support.V4.Content;
using MvvmCross.Converters;
using Norvarel.API.Models;
using System;
using System.Globalization;
using Android.App;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MatchStatusButtonBackgroundValueConverter : MvxValueConverter<MatchStatus, Color>
    {
        protected override Color Convert(MatchStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            var isTicket = true;

            switch (value)
            {
                case MatchStatus.Soon:
                    if (!isTicket)
                        return new Color(186, 200, 217); // 0xbaC8D9

                    return new Color(ContextCompat.GetColor(Application.Context, Resource.Color.color_yellow_main));

                case MatchStatus.Now:
                    // Only the Now status takes the red branch.
                    return new Color(ContextCompat.GetColor(Application.Context, Resource.Color.color_red_logo));
            }

            // Statuses other than Soon and Now land here and share the yellow used for Soon.
            return new Color(ContextCompat.GetColor(Application.Context, Resource.Color.color_yellow_main));
        }
    }
}
