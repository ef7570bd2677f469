/*
 * Shows a view only when the bound feedback type is at or above the type named in the converter
 * parameter.
 */
using Android.Graphics;
using Android.Views;
using MvvmCross.Converters;
using Norvarel.API.Models;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class FeedbackTypeVisibilityValueConverter : MvxValueConverter<FeedbackType, ViewStates>
    {
        protected override ViewStates Convert(FeedbackType value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The parameter must be a member name, and Enum.Parse throws on a null or unknown
            // name. The comparison uses the enum's underlying values.
            var parameterFeedbackType = (FeedbackType)System.Enum.Parse(typeof(FeedbackType), parameter as string);

            return value >= parameterFeedbackType ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
