/*
 * Two text utilities: one strips angle-bracket tags from a string, the other renders a byte count
 * with a unit label from GlobalResources.
 */
using System;
using Norvarel.Core.Resources.Global;

namespace Norvarel.Core.Helpers
{
    public static class StringHelper
    {
        public static string StripTagsCharArray(string source)
        {
            // The result can never be longer than the input, so a buffer of the input's length is
            // enough; a null source throws here.
            char[] array = new char[source.Length];
            int arrayIndex = 0;
            bool inside = false;

            for (int i = 0; i < source.Length; i++)
            {
                char let = source[i];
                // Both brackets are dropped and everything between them is skipped, so "a<b>c"
                // gives "ac"; text after an unclosed '<' is lost, and a stray '>' simply
                // disappears.
                if (let == '<')
                {
                    inside = true;
                    continue;
                }
                if (let == '>')
                {
                    inside = false;
                    continue;
                }
                if (!inside)
                {
                    array[arrayIndex] = let;
                    arrayIndex++;
                }
            }
            return new string(array, 0, arrayIndex);
        }

        public static string FormatFileSize(int sizeInBytes)
        {
            // Each threshold is a power of 1024; for example, 1536 gives 1536/1024 = 1.5, shown as
            // "1.5" with the KB label, rounded to two decimals in the current culture.
            if (sizeInBytes < 1024)
            {
                return $"{sizeInBytes} {GlobalResources.B}";
            }

            if (sizeInBytes < 1048576)
            {
                return $"{Math.Round(sizeInBytes / 1024f, 2)} {GlobalResources.KB}";
            }

            if (sizeInBytes < 1073741824)
            {
                return $"{Math.Round(sizeInBytes / 1024f / 1024f, 2)} {GlobalResources.MB}";
            }

            return $"{Math.Round(sizeInBytes / 1024f / 1024f / 1024f, 2)} {GlobalResources.GB}";
        }
    }
}
