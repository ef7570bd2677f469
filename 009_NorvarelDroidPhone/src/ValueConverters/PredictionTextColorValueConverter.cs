/*
 * Picks the text color for a team's prediction percentage, matching the badge scheme of the
 * percentage converter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Graphics;
using AndroidX.Core.Content;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class PredictionTextColorValueConverter : MvxValueConverter<float, Color>
    {
        protected override Color Convert(float value, Type targetType, object parameter, CultureInfo culture)
        {
            var teamPercentages = parameter as List<float>;
            if (teamPercentages != null)
            {
                // A team tied with the maximum also counts as leading and gets white text; every
                // other team gets colorPrimary. An empty list makes Max throw.
                var isFirst = value >= teamPercentages.Max();
                var colorId = isFirst ? Android.Resource.Color.White : Resource.Color.colorPrimary;
                return new Color(ContextCompat.GetColor(Application.Context, colorId));
            }

            // With no List<float> parameter the text is plain white.
            return Color.White;
        }
    }
}
