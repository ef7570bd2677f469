/*
 * Maps a bound boolean to one of two arbitrary objects supplied in a TrueFalseParameter: false
 * yields False and true yields True. Any other parameter yields null.
 */
using System;
using MvvmCross.Converters;

namespace Norvarel.Core.ValueConverters
{
    public class TrueFalseConverter : MvxValueConverter<bool>
    {
        protected override object Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (parameter is TrueFalseParameter p)
            {
                return value == false ? p.False : p.True;
            }

            return null;
        }
    }

    public class TrueFalseParameter
    {
        public object True { get; set; }
        public object False { get; set; }
    }
}
