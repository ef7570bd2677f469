/*
 * Roster entry for a goalkeeper with a fixed sub-goalkeeper role label. IsChecked and Voted raise
 * change notifications, and both start from the model's Voted flag. Id and IsVote are filled only
 * when the model is a MatchVotePlayer, so plain roster players keep a null Id and IsVote false.
 */
namespace Norvarel.Core.ViewModels.Match.Items
{
    using Resources.Match;
    using MvvmCross.ViewModels;
    using Norvarel.API.Models;

    public class MatchRosterGoalkeeperItemVM : MvxNotifyPropertyChanged, IMatchRosterItemVM
    {
        private bool _isChecked;
        private bool _voted;

        public string Id { get; private set; }

        public string Name { get; set; }

        public string DisplayRole { get; set; }

        public string Number { get; set; }

        public PlayerRole RoleType { get; private set; }

        public bool IsChecked
        {
            get => _isChecked;
            set => SetProperty(ref _isChecked, value);
        }

        public bool Voted
        {
            get => _voted;
            set => SetProperty(ref _voted, value);
        }

        /// <summary>
        /// Unlike MatchRosterLinePlayerItemVM, this IsVote has a public setter, so it can be
        /// changed after construction.
        /// </summary>
        public bool IsVote { get; set; }

        public MatchRosterGoalkeeperItemVM()
        {
        }

        public MatchRosterGoalkeeperItemVM(MatchRosterPlayer model)
        {
            Name = model.FullName;
            Number = model.Number;
            RoleType = model.RoleType;
            DisplayRole = MatchResources.SubGoalkeeper;
            IsChecked = Voted = model.Voted;
            if (model is MatchVotePlayer modelVoteRoster)
            {
                Id = modelVoteRoster.Id;
                IsVote = true;
            }
        }
    }
}
