/*
 * One ticket order from JSON; JsonProperty maps the snake_case keys, and the order's tickets are
 * nested in it.
 */
using Newtonsoft.Json;
using Norvarel.API.Services.ApiCache;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Norvarel.API.Models
{
    public class TicketOrder
    {
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        [JsonProperty("order_id")]
        public int OrderId { get; set; }
        public string DateBegin { get; set; }
        public string DateSale { get; set; }
        /// <summary>
        /// abonement_id fills a nullable SubscriptionType, so a missing or null value leaves it
        /// null rather than Unknown.
        /// </summary>
        [JsonProperty("abonement_id")]
        public SubscriptionType? AbonementId { get; set; }
        public string Team1 { get; set; }
        public string Team2 { get; set; }
        [JsonProperty("payed")]
        public int Paid { get; set; }
        public string Price { get; set; }
        public string Sector { get; set; }
        public string Row { get; set; }
        public string Place { get; set; }
        public List<Ticket> Tickets { get; set; }

        /// <summary>
        /// Parses the same way as Ticket.DateTime but uses DateTimeFormat; an unparsable DateBegin
        /// gives the current time on each read, and DateSale is never parsed.
        /// </summary>
        public DateTime DateTime => DateTime.TryParseExact(DateBegin, DateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result)
            ? result
            : DateTime.Now;
    }
}
