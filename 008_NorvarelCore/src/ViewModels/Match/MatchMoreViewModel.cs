/*
 * Shows a match's score events split into two lists, goals and all other events, with a toggle
 * between them. Prepare builds both lists from the home and guest team events, tags each item with
 * its team name and highlight flag, and orders them newest first. The Goals property switches
 * Items between the two cached lists. GoalsCommand and RemovalsCommand only set Goals.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels._base;
using Norvarel.API.Models;
using Norvarel.Core.Resources.Match;
using Norvarel.Core.ViewModels.Match.Items;
using System.Linq;
using Norvarel.Core.Models.Bundles;

namespace Norvarel.Core.ViewModels.Match
{
    public class MatchMoreViewModel : BaseViewModel<MatchMoreBundle>
    {
        private MvxObservableCollection<MatchMoreItemVM> _goalItems;
        private MvxObservableCollection<MatchMoreItemVM> _removalItems;

        IMvxCommand _goalsCommand;
        IMvxCommand _removalsCommand;
        IMvxCommand _closeCommand;

        MvxObservableCollection<MatchMoreItemVM> _items;
        /// <summary>
        /// This holds the toggle state. Items follows it only when it changes through the Goals
        /// setter.
        /// </summary>
        bool _goals;

        public IMvxCommand GoalsCommand => _goalsCommand ?? (_goalsCommand = new MvxCommand(OnGoalsExecute));

        public IMvxCommand RemovalsCommand => _removalsCommand ?? (_removalsCommand = new MvxCommand(OnRemovalsExecute));

        public IMvxCommand CloseCommand => _closeCommand ?? (_closeCommand = new MvxAsyncCommand(OnCloseCommand));

        public MvxObservableCollection<MatchMoreItemVM> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public bool Goals
        {
            get => _goals;
            set
            {
                // Setting the current value does nothing, so Items is not reassigned.
                if (value == _goals)
                    return;
                SetProperty(ref _goals, value);
                // This swaps in a list cached by Prepare, so toggling never rebuilds items. Before
                // Prepare runs, both cached lists are null.
                Items = value ? _goalItems : _removalItems;
            }
        }

        #region ctor

        public MatchMoreViewModel()
        {
            Title = MatchResources.GoalsAndRemovals;

            // _goals starts false, so this passes the equality check and sets Items to the
            // still-null goal list. The next line replaces it with an empty collection.
            Goals = true;
            Items = new MvxObservableCollection<MatchMoreItemVM>();
        }
 
        MatchMoreItemVM SetupItem(ScoreEvent scoreEvent, string team, bool highlight)
        {
            return new MatchMoreItemVM(scoreEvent, team, highlight);
        }

        #endregion

        #region handlers

        void OnGoalsExecute()
        {
            Goals = true;
        }

        void OnRemovalsExecute()
        {
            Goals = false;
        }

        Task OnCloseCommand()
        {
            return Close(this);
        }

        #endregion

        public void Init()
        {
        }

        #region base

        public override void ViewAppeared()
        {
            base.ViewAppeared();
        }

        public override void Prepare(MatchMoreBundle parameter)
        {
            // A null model returns here, leaving the empty Items and both cached lists null. A
            // later toggle would then set Items to null.
            var model = parameter.Model;

            if (model is null)
                return;

            //еслия домашниая комада присутствует в гактивных то выделяем ее голы
            var homeHighlighted = model.HomeTeam is not null && model.HomeTeam.HighlightedTeam;
            // The highlight flag is true only when the team exists and HighlightedTeam is set. It
            // is applied to every item from that team.
            var guestsHighlighted = model.GuestsTeam is not null && model.GuestsTeam.HighlightedTeam;
            // Every event that is not a Goal goes to the removals list. A team with null Events
            // contributes an empty list.
            var goalsHome = model.HomeTeam?.Events is not null ? new List<MatchMoreItemVM>(model.HomeTeam
                    ?.Events.Where(ev => ev.Type == ScoreEventType.Goal)
                    .Select(scoreEvent => SetupItem(scoreEvent, parameter.HomeTeam, homeHighlighted))) : [];

            var removalsHome = model.HomeTeam?.Events is not null ? new List<MatchMoreItemVM>(model.HomeTeam
                    ?.Events.Where(ev => ev.Type != ScoreEventType.Goal)
                    .Select(scoreEvent => SetupItem(scoreEvent, parameter.HomeTeam, homeHighlighted))) : [];

            // Guest events are appended to the home lists, so both teams are merged before
            // sorting.
            if (model.GuestsTeam?.Events is not null)
            {
                goalsHome.AddRange(model.GuestsTeam
                    ?.Events.Where(ev => ev.Type == ScoreEventType.Goal)
                    .Select(scoreEvent => SetupItem(scoreEvent, parameter.GuestsTeam, guestsHighlighted)));
                removalsHome.AddRange(model.GuestsTeam
                    ?.Events.Where(ev => ev.Type != ScoreEventType.Goal)
                    .Select(scoreEvent => SetupItem(scoreEvent, parameter.GuestsTeam, guestsHighlighted)));
            }

            // Sorting ascending by Time and then reversing gives newest first. For times 12, 47
            // and 30, the sort gives 12, 30, 47 and the reverse gives 47, 30, 12.
            goalsHome.Sort(((left, right) => left.Time.CompareTo(right.Time)));
            goalsHome.Reverse();
            _goalItems = new MvxObservableCollection<MatchMoreItemVM>(goalsHome);

            removalsHome.Sort((left, right) => left.Time.CompareTo(right.Time));
            removalsHome.Reverse();
            _removalItems = new MvxObservableCollection<MatchMoreItemVM>(removalsHome);

            // Items is set directly rather than through Goals. It agrees with the toggle because
            // the constructor already set Goals to true.
            Items = _goalItems;
        }

        #endregion

    }
}
