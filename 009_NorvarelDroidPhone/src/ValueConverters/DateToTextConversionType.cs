/*
 * Lists the forms a date can take as text: short, full, or relative by day, hour or minute, with
 * Short as 0.
 */
using Norvarel.Core;
using Norvarel.Core.ApplicationProject;
using Norvarel.Core.ApplicationProject.Resources;
using Norvarel.Core.Utils.Extensions;
using MvvmCross.Converters;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public enum DateToTextConversionType
    {
        Short = 0,
        Full,
        RelDay,
        RelHour,
        RelMinute,
    }
}
