/*
 * Profile data returned with the common response fields; it maps snake_case JSON keys and holds a
 * nested bonus card.
 */
using Newtonsoft.Json;
using Norvarel.API.Services.ApiCache;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Norvarel.API.Models
{
    public class UserInfo : UserResponse
    {
        public const string BirthdayFormat = "yyyy-MM-dd";

        public int Id { get; set; }

        [JsonProperty("first_name")]
        public string FirstName { get; set; }

        [JsonProperty("last_name")]
        public string LastName { get; set; }

        public string Email { get; set; }
        public string Phone { get; set; }

        /// <summary>
        /// Confirmation and consent values arrive as ints, not bools.
        /// </summary>
        [JsonProperty("email_confirmed")]
        public int EmailConfirmed { get; set; }

        [JsonProperty("agree_email")]
        public int AgreeEmail { get; set; }

        [JsonProperty("agree_sms")]
        public int AgreeSms { get; set; }

        [JsonProperty("bonus_card")]
        public BonusCard BonusCard { get; set; }

        [JsonProperty("date_birth")]
        public string DateBirth { get; set; }

        /// <summary>
        /// Parses DateBirth with yyyy-MM-dd on each read and returns null when the value is null,
        /// empty or in another layout, such as one with a time part.
        /// </summary>
        public DateTime? Birthday => DateTime.TryParseExact(DateBirth, BirthdayFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var result)
            ? result
            : null;

        public string City { get; set; }
        public string Gender { get; set; }

        public IEnumerable<string> Accounts { get; set; }
    }

    /// <summary>
    /// Bonus card; Balance is a decimal, so amounts keep exact cents.
    /// </summary>
    public class BonusCard
    {
        public int Id { get; set; }

        public string CardNumber { get; set; }

        public decimal Balance { get; set; }
    }
}
