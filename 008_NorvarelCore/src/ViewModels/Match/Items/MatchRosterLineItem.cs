/*
 * A titled group of line players, turning each non-null model player into a
 * MatchRosterLinePlayerItemVM. Vote lines read their MatchVotePlayer list, so each item
 * constructor sets Id and IsVote; other lines read the plain Players list. When IsNullOrEmpty
 * reports the source empty, Items is an empty collection rather than null.
 */
namespace Norvarel.Core.ViewModels.Match.Items
{
    using MvvmCross.ViewModels;
    using Norvarel.API.Models;
    using System.Linq;

    public class MatchRosterLineItem
    {
        public string Title { get; set; }

        public MvxObservableCollection<MatchRosterLinePlayerItemVM> Items { get; set; }

        public MatchRosterLineItem()
        {
        }

        public MatchRosterLineItem(MatchRosterLine model)
        {
            Title = model.Title;
            // MatchVoteLine is tested first, and its own Players list is used instead of the base
            // one.
            if(model is MatchVoteLine modelVote)
            {
                Items = modelVote.Players.IsNullOrEmpty()
                    ? new MvxObservableCollection<MatchRosterLinePlayerItemVM>()
                    : new MvxObservableCollection<MatchRosterLinePlayerItemVM>(modelVote.Players.Where((MatchVotePlayer m) => m != null).Select(SetupItem));
            }
            else
            {
                Items = model.Players.IsNullOrEmpty()
                    ? new MvxObservableCollection<MatchRosterLinePlayerItemVM>()
                    : new MvxObservableCollection<MatchRosterLinePlayerItemVM>(model.Players.Where((MatchRosterPlayer m) => m != null).Select(SetupItem));
                }
        }

        /// <summary>
        /// Takes the base player type so both branches share it; vote players reach the item
        /// constructor unchanged and are recognised there.
        /// </summary>
        private MatchRosterLinePlayerItemVM SetupItem(MatchRosterPlayer playerModel)
        {
            return new MatchRosterLinePlayerItemVM(playerModel);
        }
    }
}
