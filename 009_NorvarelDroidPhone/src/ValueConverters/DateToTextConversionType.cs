using Norvarel.Core;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    /// <summary>
    /// How a date is turned into text; Short is 0, and the later values follow in order.
    /// </summary>
    public enum DateToTextConversionType
    {
        Short = 0,
        Full,
        RelDay,
        RelHour,
        RelMinute,
    }
}
