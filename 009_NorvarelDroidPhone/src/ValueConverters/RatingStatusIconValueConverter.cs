/*
 * Maps a prediction rating status to an icon id: a notification error icon while rating is in
 * progress and a yellow check once it is complete.
 */
using System;
using System.Globalization;
using Norvarel.Core.ViewModels.Prediction.Items;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class RatingStatusIconValueConverter : MvxValueConverter<PredictionRatingStatus, int>
    {
        protected override int Convert(PredictionRatingStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case PredictionRatingStatus.InProgress:
                    return Resource.Drawable.stat_notify_error;

                case PredictionRatingStatus.Complete:
                    return Resource.Drawable.ic_yellow_check;

                default:
                    // Any other status gets the framework's transparent color resource id instead
                    // of a drawable from this app.
                    return Android.Resource.Color.Transparent;
            }
        }
    }
}
