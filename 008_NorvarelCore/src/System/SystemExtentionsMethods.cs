/*
 * Adds general-purpose extension methods, declared in the `System` namespace so any file importing
 * `System` sees them. They cover null-or-empty checks and iteration over sequences, exception
 * message flattening, expression negation, and string helpers. There is also an index search that
 * skips advertisement entries. A pair of `DateTime`/`long` converters encodes timestamps for
 * `Preferences`, and `AppSettings.LastReviewRequested` uses them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System;
using System.Linq.Expressions;
using Norvarel.Core.ViewModels;
using Norvarel.Core.Models;

namespace System
{
    public static class SystemExtentionsMethods
    {
        /// <summary>
        /// `Any()` reads at most one element. Called on a string, `T` is `char`, which is how
        /// `AppSettings` checks for an empty stored culture.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> self)
        {
            return self == null || !self.Any();
        }

        /// <summary>
        /// A null `self` fails in the `foreach` with `NullReferenceException`.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> self, Action<T> action)
        {
            foreach (var item in self)
                action(item);
        }

        /// <summary>
        ///     Собрать в кучу Рекурсивное сообщение плюс строка вызовов.
        /// </summary>
        /// <param name="exception">
        ///     Отладочный объект.
        /// </param>
        /// <returns>
        ///     Строка для на
        /// </returns>
        public static string BuildAllMessagesAndStackTrace(this Exception exception)
        {
            // Follows only the `InnerException` chain, outermost first, with one
            // message-plus-stack-trace line per level.
            var actual = exception;
            var resultString = new System.Text.StringBuilder();
            resultString.AppendLine(exception.Message + " \n " + exception.StackTrace);

            while (actual.InnerException != null)
            {
                actual = actual.InnerException;
                resultString.AppendLine(actual.Message + " \n " + actual.StackTrace);
            }

            return resultString.ToString();
        }
        
        public static Expression<Func<T, bool>> Not<T>(this Expression<Func<T, bool>> one)
        {
            // The original parameter object is reused, so references to it inside `one.Body` stay
            // bound in the new lambda.
            var candidateExpr = one.Parameters[0];
            return Expression.Lambda<Func<T, bool>>(Expression.Not(one.Body), candidateExpr);
        }
        
        /// <summary>
        /// True if a digit appears anywhere, not only if the whole string is digits; for example
        /// "a1" gives true.
        /// </summary>
        public static bool IsDigit(this string self) => Regex.IsMatch(self, @"\d");

        /// <summary>
        /// `char.ToUpper` uses the current culture; the rest of the string is left unchanged.
        /// </summary>
        public static string CapitalizeFirstLetter(this string self) => string.IsNullOrEmpty(self) ? self : char.ToUpper(self[0]) + self.Substring(1);

        public static int FindIndex<T>(this IEnumerable<T> items, Func<T, bool> predicate)
        {
            if (items == null) throw new ArgumentNullException("items");
            if (predicate == null) throw new ArgumentNullException("predicate");

            // Returns the zero-based position of the first match, or -1 if nothing matches or the
            // sequence is empty.
            int retVal = 0;
            foreach (var item in items)
            {
                if (predicate(item)) return retVal;
                retVal++;
            }

            return -1;
        }
        
        /// <summary>
        /// For a sequence of `IAdFoxViewModel` this overload is chosen over the generic one.
        /// Advertisement items are neither tested nor counted, so the index is among non-ad items.
        /// For example, in [ad, A, ad, B] a predicate matching B returns 1.
        /// </summary>
        public static int FindIndex(this IEnumerable<IAdFoxViewModel> items, Func<IAdFoxViewModel, bool> predicate)
        {
            if (items == null) throw new ArgumentNullException("items");
            if (predicate == null) throw new ArgumentNullException("predicate");

            var retVal = 0;
            foreach (var item in items)
            {
                if (item.ItemType != AFItemType.Advertisement)
                {
                    if (predicate(item)) return retVal;
                    retVal++;
                }
            }

            return -1;
        }

        /// <summary>
        /// Convert <see cref="DateTime"/> to a long value suitable for settings storage.
        /// </summary>
        /// <returns>Encoding <paramref name="dateTime"/> as long.</returns>
        /// <param name="dateTime">Date time.</param>
        public static long ToSettingsLong(this DateTime dateTime)
        {
            // Negating the UTC ticks makes every stored value negative, which marks it for
            // `FromSettingsLong` as UTC-encoded.
            return -dateTime.ToUniversalTime().Ticks;
        }

        /// <summary>
        /// Convert a long value obtained from settings storage to <see cref="DateTime"/>.
        /// </summary>
        /// <returns>Decoding <paramref name="ticks"/>.</returns>
        /// <param name="ticks">Ticks encoded by <see cref="ToSettingsLong"/>.</param>
        public static DateTime FromSettingsLong(this long ticks)
        {
            // A negative value is decoded back to a UTC `DateTime`. A non-negative one is taken as
            // raw ticks with `DateTimeKind.Unspecified`.
            return (ticks < 0) ? new DateTime(-ticks, DateTimeKind.Utc) : new DateTime(ticks);
        }
    }
}
