/*
 * A titled group of feedback topics, the item type that GetTopics returns in a list.
 */
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;

namespace Norvarel.API.Models
{
    public class TopicGroup
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public List<Topic> Items { get; set; }
    }
}
