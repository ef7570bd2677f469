/*
 * Scales a bound float by a float parameter and truncates toward zero, so 0.756 with parameter
 * 100f gives 75.
 */
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace Norvarel.Core.ValueConverters
{
    public class FloatToIntValueConverter : MvxValueConverter<float, int>
    {
        protected override int Convert(float value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed float counts as the factor; a double or int parameter falls back to 1.
            var div = parameter is float ? (float)parameter : 1;
            return (int)(value * div);
        }
    }
}
