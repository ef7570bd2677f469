/*
 * One feedback topic; its Type selects the feedback form kind.
 */
using Norvarel.API.Services.ApiCache;
using System;

namespace Norvarel.API.Models
{
    public class Topic
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public FeedbackType Type { get; set; }
    }
}
