/*
 * Carries a list of match broadcasts as JSON text in BroadcastsStr, which is rebuilt into a new
 * list each time Broadcasts is read.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Norvarel.API.Models;

namespace Norvarel.Core.Models.Bundles
{
    public class MatchBroadcastsBundle : BaseBundle
    {
        public MatchBroadcastsBundle() : base()
        {

        }

        public MatchBroadcastsBundle(NavigationType navigationType,
                               List<MatchBroadcast> broadcasts) : base(navigationType, new Dictionary<string, string>()
                               {
                                   { nameof(BroadcastsStr), JsonConvert.SerializeObject(broadcasts) }
                               })
        {

        }

        public string HomeTeam { get; set; }
        public string GuestsTeam { get; set; }
        public string BroadcastsStr { get; set; }

        public List<MatchBroadcast> Broadcasts
        {
            get
            {
                // Expects BroadcastsStr to be set, because JsonConvert throws on null text; the
                // stored text "null" from a null list returns null.
                return JsonConvert.DeserializeObject<List<MatchBroadcast>>(BroadcastsStr);
            }
        }
    }
}
