/*
 * Chooses the background color of a match status badge.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Graphics;
using AndroidX.Core.Content;
using MvvmCross.Converters;
using Norvarel.API.Models;

namespace Norvarel.Droid.Phone.ValueConverters
{
    public class MatchCurrentStatusBackgroundValueConverter : MvxValueConverter<MatchStatus, Color>
    {
        protected override Color Convert(MatchStatus value, Type targetType, object parameter, CultureInfo culture)
        {
            // Started and IsCurrent share the red resource color. Every other status gets the
            // fixed opaque RGB 64,64,89 built in code rather than read from resources.
            return value switch
            {
                MatchStatus.Started or MatchStatus.IsCurrent => new Color(ContextCompat.GetColor(Application.Context, Resource.Color.common_red_100)),
                _ => new Color(64, 64, 89),
            };
        }
    }
}
