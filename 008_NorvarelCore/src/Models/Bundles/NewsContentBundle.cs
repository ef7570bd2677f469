/*
 * Carries a news item's id, which deeplinks supply under the "id" key, along with the navigation
 * type.
 */
using System.Collections.Generic;
using Norvarel.Core.Attributes;

namespace Norvarel.Core.Models.Bundles
{
    public class NewsContentBundle : BaseBundle
    {
        public NewsContentBundle() : base()
        {

        }

        public NewsContentBundle(NavigationType navigationType, string newsId) : base(navigationType, new Dictionary<string, string>()
        {
            { nameof(NewsId), newsId }
        })
        {

        }

        [DeeplinkProperty("id")]
        public string NewsId { get; set; }
    }
}
