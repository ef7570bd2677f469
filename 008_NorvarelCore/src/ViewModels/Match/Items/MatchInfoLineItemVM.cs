/*
 * Gathers goal events from both teams into one list, marks each goal as home or guest, and sorts
 * the list by the parsed goal time so the goals form a single timeline.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchInfoLineItemVM : MvxViewModel
    {
        public List<MatchInfoLineGoalItemVM> Goals { get; set; }

        public MatchInfoLineItemVM(MatchScore score)
        {
            Goals = new List<MatchInfoLineGoalItemVM>();

            // A missing team, a null event list or an empty event list adds nothing; only events
            // of type Goal are kept.
            if (score.HomeTeam?.Events?.Count > 0)
            {
                Goals.AddRange(score.HomeTeam.Events.Where(ev => ev.Type == ScoreEventType.Goal).Select(this.SetupHomeItem));
            }

            if (score?.GuestsTeam?.Events?.Count > 0)
            {
                Goals.AddRange(score.GuestsTeam.Events.Where(ev => ev.Type == ScoreEventType.Goal).Select(this.SetupGuestsItem));
            }

            // List.Sort is not stable, so goals with equal times may end up in any relative order.
            Goals.Sort((MatchInfoLineGoalItemVM left, MatchInfoLineGoalItemVM right) => left.Time.CompareTo(right.Time));
        }

        private MatchInfoLineGoalItemVM SetupHomeItem(ScoreEvent model)
        {
            return new MatchInfoLineGoalItemVM(model, true);
        }

        private MatchInfoLineGoalItemVM SetupGuestsItem(ScoreEvent model)
        {
            return new MatchInfoLineGoalItemVM(model, false);
        }
    }
}
