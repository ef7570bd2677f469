/*
 * Carries a help topic id and a FeedbackType, the latter as its enum name text in TypeStr, along
 * with the navigation type.
 */
using System;
using System.Collections.Generic;
using Norvarel.API.Models;

namespace Norvarel.Core.Models.Bundles
{
    public class HelpTopicBundle : BaseBundle
    {
        public HelpTopicBundle() : base()
        {

        }

        /// <summary>
        /// type.ToString() writes the member name, which the Type getter later parses back.
        /// </summary>
        public HelpTopicBundle(NavigationType navigationType,
                               string topicId,
                               FeedbackType type) : base(navigationType, new Dictionary<string, string>()
                               {
                                   { nameof(TopicId), topicId},
                                   { nameof(TypeStr), type.ToString() }
                               })
        {

        }

        public string TopicId { get; set; }
        public string TypeStr { get; set; }
        public FeedbackType Type
        {
            get
            {
                // Text that doesn't parse, including null, yields FeedbackType's zero value rather
                // than an error.
                if (Enum.TryParse(TypeStr, out FeedbackType type))
                {
                    return type;
                }
                else return default(FeedbackType);
            }
        }
    }
}
