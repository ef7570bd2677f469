/*
 * Turns a broadcast model into display strings: the title and icon link pass through, and the time
 * becomes hours and minutes.
 */
using Norvarel.API.Models;
using System;

namespace Norvarel.Core.ViewModels.Match.Items {
    public class MatchBroadcastItemVM {
        public String Title { get; private set; }
        public String Time { get; private set; }
        public String IconUrl { get; private set; }

        public MatchBroadcastItemVM(MatchBroadcast model) {
            Title = model.Title;
            // A time of 09:05 renders as "9:05", with no leading zero on the hour.
            Time = model.DateTime.ToString("%H:mm");
            IconUrl = model.IconUrl;
        }
    }
}
