/*
 * Shows a view only when the prediction status equals the status named in the parameter. Otherwise
 * the view is collapsed with Gone and takes no layout space.
 */
using Norvarel.API.Models;
using Android.Views;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Core.ViewModels.Profile;
using Android.Content;
using Android.App;
using Norvarel.Core.ViewModels.Prediction.Items;
using Android.Support.V4.Content;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class PredictionStatusToVisibilityValueConverter : MvxValueConverter<PredictionStatus, ViewStates>
    {
        protected override ViewStates Convert(PredictionStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter must be a case-sensitive member name. A null or unknown name makes
            // Enum.Parse throw instead of hiding the view.
            var parameterEnum = (PredictionStatus)Enum.Parse(typeof(PredictionStatus), parameter as string);

            if (value != parameterEnum)
                return ViewStates.Gone;

            return ViewStates.Visible;
        }
    }
}
