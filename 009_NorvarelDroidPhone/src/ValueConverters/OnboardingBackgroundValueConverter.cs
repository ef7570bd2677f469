/*
 * Maps an onboarding page's background kind to its drawable resource id.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using Norvarel.Core.ViewModels.Onboarding.Items;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class OnboardingBackgroundValueConverter : MvxValueConverter<OnboardingBackground, int>
    {
        protected override int Convert(OnboardingBackground value, Type targetType, object parameter, CultureInfo culture)
        {
            // Values other than Dark and Light give 0, which is not a drawable id.
            return value switch
            {
                OnboardingBackground.Dark => Resource.Drawable.onboarding_background_dark,
                OnboardingBackground.Light => Resource.Drawable.onboarding_background_light,
                _ => 0,
            };
        }
    }
}
