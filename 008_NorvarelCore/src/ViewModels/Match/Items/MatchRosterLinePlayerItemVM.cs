/*
 * Roster entry for a line player with no role label. IsChecked and Voted raise change
 * notifications and start from the model's Voted flag. When the model is a MatchVotePlayer, Id is
 * set and IsVote becomes true; otherwise Id stays null.
 */
namespace Norvarel.Core.ViewModels.Match.Items
{
    using MvvmCross.ViewModels;
    using Resources.Match;
    using Norvarel.API.Models;

    public class MatchRosterLinePlayerItemVM : MvxNotifyPropertyChanged, IMatchRosterItemVM
    {
        private bool _isChecked;
        private bool _voted;

        public string Id { get; private set; }

        public string Name { get; set; }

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
        /// Get-only, so only the constructor can set IsVote.
        /// </summary>
        public bool IsVote { get; }

        public MatchRosterLinePlayerItemVM()
        {
        }

        public MatchRosterLinePlayerItemVM(MatchRosterPlayer model)
        {
            Name = model.FullName;
            Number = model.Number;
            RoleType = model.RoleType;
            IsChecked = Voted = model.Voted;
            if (model is MatchVotePlayer modelVoteRoster)
            {
                Id = modelVoteRoster.Id;
                IsVote = true;
            }
        }
    }
}
