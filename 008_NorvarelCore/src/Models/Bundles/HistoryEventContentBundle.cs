/*
 * Carries a history event's id, year and title as plain strings, each keyed by its property name,
 * plus the navigation type.
 */
using System.Collections.Generic;

namespace Norvarel.Core.Models.Bundles
{
    public class HistoryEventContentBundle : BaseBundle
    {
        public HistoryEventContentBundle() : base()
        {

        }

        /// <summary>
        /// Year is passed as text rather than a number, so nothing checks its format, and all three
        /// values go straight into the bundle data.
        /// </summary>
        public HistoryEventContentBundle(NavigationType navigationType,
                                         string eventId,
                                         string year,
                                         string title) : base(navigationType, new Dictionary<string, string>()
                                         {
                                             { nameof(EventId), eventId },
                                             { nameof(Year), year },
                                             { nameof(Title), title },
                                         })
        {

        }

        public string EventId { get; set; }
        public string Year { get; set; }
        public string Title { get; set; }
    }
}
