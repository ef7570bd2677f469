/*
 * Tells whether the current moment falls inside any event of a list, and returns false for a null
 * or empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Norvarel.API.Models;

namespace Norvarel.Core.Helpers
{
    public static class EventsHelper
    {
        public static bool IsOnEvent(List<LightShowEvent> events)
        {
            if (events is null || !events.Any())
                return false;
            var utcNow = DateTime.UtcNow.Ticks;
            // Raw ticks are compared, so TimeStart and TimeEnd are treated as UTC whatever their
            // Kind; both bounds are inclusive.
            if (!events.Where(x => x.TimeStart.Ticks <= utcNow && x.TimeEnd.Ticks >= utcNow).Any())
                return false;

            return true;
        }
    }
}
