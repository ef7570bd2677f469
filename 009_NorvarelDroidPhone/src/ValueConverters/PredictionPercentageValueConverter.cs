/*
 * Builds the circular percentage badge for one team's prediction share. The parameter carries
 * every team's percentage so the leading team can be told apart.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Graphics;
using AndroidX.Core.Content;
using MvvmCross.Converters;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Drawables;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class PredictionPercentageValueConverter : MvxValueConverter<float, Android.Graphics.Drawables.Drawable>
    {
        /// <summary>
        /// Badge diameter before it goes through DpToPxF.
        /// </summary>
        private const float DefaultSize = 50f;

        protected override Android.Graphics.Drawables.Drawable Convert(float value, Type targetType, object parameter, CultureInfo culture)
        {
            // Without a List<float> parameter no drawable is built and null is returned. An empty
            // list makes Max throw.
            var teamPercentages = parameter as List<float>;
            if (teamPercentages != null)
            {
                // value >= Max means every team tied at the top counts as leading; for example,
                // with 40 and 40 both badges use the leading colors.
                var isFirst = value >= teamPercentages.Max();
                var colorId = isFirst ? Resource.Color.colorPrimary : Resource.Color.prediction_background_color;
                var backgroundColorId = isFirst ? Resource.Color.colorPrimary : Resource.Color.circle_progress_stroke;
                // Leading team: colorPrimary fill and track with a white arc. Every other team:
                // prediction background fill, circle_progress_stroke track and colorPrimary arc.
                var progressColorId = isFirst ? Android.Resource.Color.White : Resource.Color.colorPrimary;
                return new CircleProgressDrawable()
                {
                    Progress = value / 100,
                    Size = DefaultSize.DpToPxF(),
                    StrokeWidth = 1f.DpToPxF(),
                    BackgroundColor = new Color(ContextCompat.GetColor(Application.Context, colorId)),
                    TrackColor = new Color(ContextCompat.GetColor(Application.Context, backgroundColorId)),
                    ProgressColor = new Color(ContextCompat.GetColor(Application.Context, progressColorId)),
                };
            }

            return null;
        }
    }
}
