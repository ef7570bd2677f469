/*
 * Turns a DateTime into display strings, with each method reading AppSettings.SettingsCulture at
 * call time so that month names, weekday names and the standard patterns follow that culture. The
 * methods are independent of one another. Three of them build the same "two-digit day plus
 * three-letter month" prefix.
 */
using System;

namespace Norvarel.Core.Helpers
{
    public static class DateTimeHelper
    {
        public static string FormatDateWithYear(DateTime date)
        {
            var culture = AppSettings.SettingsCulture;
            var day = date.ToString("dd", culture);
            // Keeps the first three characters of the culture's abbreviated month name, so that
            // abbreviation needs at least three characters; upper-casing comes afterwards.
            var month = date.ToString("MMM", culture).Substring(0, 3);
            var year = date.ToString("yyyy", culture);
            var result = $"{day} {month}/{year}";
            // ToUpper uses the current culture, not SettingsCulture; for example, the 5th of March
            // under an English culture gives "05 MAR/" followed by the four-digit year.
            return result.ToUpper();
        }

        public static string FormatDateWithTime(DateTime date)
        {
            var culture = AppSettings.SettingsCulture;
            var day = date.ToString("dd", culture);
            var month = date.ToString("MMM", culture).Substring(0, 3);
            // The slash is escaped so it stays a literal slash instead of being replaced by the
            // culture's date separator.
            var dayOfWeekAndTime = date.ToString("ddd\\/HH:mm", culture);
            var result = $"{day} {month}/{dayOfWeekAndTime}";

            return result.ToUpper();
        }

        public static string FormatLongDateWithTime(DateTime date)
        {
            var culture = AppSettings.SettingsCulture;
            var day = date.ToString("dd.MM.yyyy", culture);
            var time = date.ToString("HH:mm", culture);

            return $"{day} / {time}";
        }

        public static string FormatDayMonth(DateTime date)
        {
            var culture = AppSettings.SettingsCulture;
            var day = date.ToString("M", culture);

            return day;
        }

        public static string FormatTime(DateTime date)
        {
            var culture = AppSettings.SettingsCulture;
            var time = date.ToString("t", culture);

            return time;
        }
        
        public static string FormatDate(DateTime date)
        {
            var culture = AppSettings.SettingsCulture;
            var dateString = date.ToString("d", culture);

            return dateString;
        }

        public static string FormatDateWithTime2(DateTime date)
        {
            var culture = AppSettings.SettingsCulture;
            var day = date.ToString("dd", culture);
            var month = date.ToString("MMM", culture).Substring(0, 3);
            var time = date.ToString("t", culture);
            var result = $"{day} {month} - {time}";
            return result;
        }
    }
}
