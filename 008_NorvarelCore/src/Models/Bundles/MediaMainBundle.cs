/*
 * Carries a video-or-not flag as text in IsVideoStr, which defaults to "false" when no value is
 * set.
 */
using System.Collections.Generic;

namespace Norvarel.Core.Models.Bundles
{
    public class MediaMainBundle : BaseBundle
    {
        public MediaMainBundle() : base()
        {

        }

        public MediaMainBundle(NavigationType navigationType,
                               bool isVideo) : base(navigationType, new Dictionary<string, string>()
                               {
                                   { nameof(IsVideoStr), isVideo.ToString() }
                               })
        {

        }

        /// <summary>
        /// bool.Parse accepts "true" or "false" in any letter case and throws on other text,
        /// including null.
        /// </summary>
        public bool IsVideo => bool.Parse(IsVideoStr);
        public string IsVideoStr { get; set; } = "false";
    }
}
