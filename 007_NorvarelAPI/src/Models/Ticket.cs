/*
 * One ticket, with seat, price and barcode all kept as strings.
 */
using Norvarel.API.Services.ApiCache;
using System;
using System.Globalization;

namespace Norvarel.API.Models
{
    public class Ticket
    {
        public string Barcode { get; set; }
        public string Team1 { get; set; }
        public string Team2 { get; set; }
        public string DateBegin { get; set; }
        public string Sector { get; set; }
        public string Row { get; set; }
        public string Place { get; set; }
        public string Price { get; set; }

        /// <summary>
        /// Parses DateBegin on every read with the exact pattern yyyy-MM-dd HH:mm:ss; null or any
        /// other layout yields DateTime.Now, so a bad date shows as the current time.
        /// </summary>
        public DateTime DateTime => DateTime.TryParseExact(DateBegin, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var result) 
            ? result
            : DateTime.Now;
    }
}
