/*
 * Gives each player role a colour for binding, resolving the colour resource to an ARGB value at
 * conversion time.
 */
using Android.App;
using Android.Graphics;
using Android.Support.V4.Content;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class PlayerRoleColorValueConverter : MvxValueConverter<Norvarel.API.Models.PlayerRole, Android.Graphics.Color>
    {
        protected override Color Convert(Norvarel.API.Models.PlayerRole value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int color;
            // Goalkeeper, Defender and Striker each have their own colour resource; any other role
            // value is drawn in the defender colour.
            switch (value)
            {
                case API.Models.PlayerRole.Goalkeeper:
                    color = ContextCompat.GetColor(Application.Context, Resource.Color.colorRoleGoalkeeper);
                    break;

                case API.Models.PlayerRole.Defender:
                    color = ContextCompat.GetColor(Application.Context, Resource.Color.colorRoleDefender);
                    break;

                case API.Models.PlayerRole.Striker:
                    color = ContextCompat.GetColor(Application.Context, Resource.Color.colorRoleStriker);
                    break;
                default:
                    color = ContextCompat.GetColor(Application.Context, Resource.Color.colorRoleDefender);
                    break;
            }

            // ContextCompat.GetColor returns a packed ARGB int, which the Color constructor takes
            // apart into its channels.
            return new Color(color);
        }
    }
}
