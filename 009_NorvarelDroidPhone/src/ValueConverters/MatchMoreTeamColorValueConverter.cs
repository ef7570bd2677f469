/*
 * Gives the same side-based colours as the key-value converter, but keyed by an int team code from
 * MatchMoreTeam.
 */
using Android.App;
using Android.Graphics;
using Android.Support.V4.Content;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MatchMoreTeamColorValueConverter : MvxValueConverter<int, Android.Graphics.Color>
    {
        protected override Color Convert(int value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int icon;
            // The case labels compare against MatchMoreTeam members, which must be int constants.
            // Any other number, such as an unknown code, gets the grey text colour.
            switch (value)
            {
                case Norvarel.API.Models.MatchMoreTeam.NORVAREL:
                    icon = Resource.Color.colorMainBlue;
                    break;
                case Norvarel.API.Models.MatchMoreTeam.Opponent:
                    icon = Resource.Color.colorMainRed;
                    break;
                case Norvarel.API.Models.MatchMoreTeam.DRAW:
                    icon = Resource.Color.colorGrayText;
                    break;
                default:
                    icon = Resource.Color.colorGrayText;
                    break;
            }

            return new Android.Graphics.Color(ContextCompat.GetColor(Application.Context, icon));
        }
    }
}
