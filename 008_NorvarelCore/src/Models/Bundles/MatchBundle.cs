/*
 * Identifies a match by id and status for navigation, with the status travelling as its enum name
 * in StatusStr.
 */
using System;
using System.Collections.Generic;
using Norvarel.API.Models;
using Norvarel.Core.Attributes;

namespace Norvarel.Core.Models.Bundles
{
    public class MatchBundle : BaseBundle
    {
        public MatchBundle() : base()
        {

        }

        /// <summary>
        /// Status is written with ToString(), which gives the member name that the Status getter
        /// parses back.
        /// </summary>
        public MatchBundle(NavigationType navigationType,
                           string id,
                           MatchStatus status) : base(navigationType, new Dictionary<string, string>()
        {
            { nameof(Id), id},
            { nameof(StatusStr), status.ToString() }
        })
        {

        }

        [DeeplinkProperty("id")]
        public string Id { get; set; }
        public MatchStatus Status
        {
            get
            {
                // A missing or unparseable StatusStr gives MatchStatus's zero value, so a bundle
                // built without a status still yields one.
                if (Enum.TryParse(StatusStr, out MatchStatus status))
                {
                    return status;
                }

                return default(MatchStatus);
            }
        }
        public string StatusStr { get; set; }
    }
}
