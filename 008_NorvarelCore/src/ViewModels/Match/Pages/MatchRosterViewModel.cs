/*
 * Loads a match's roster once through IMatchService and shows it one line at a time, with an index
 * that the previous and next commands move with wrap-around. LoadContentIfNeeded wraps each roster
 * line in a MatchRosterLineItem and each non-null goalkeeper in a MatchRosterGoalkeeperItemVM,
 * then calls CountItems. CountItems rebuilds LineTitle, LinePlayerItems and the combined Items
 * list for the current index. The goalkeepers are the same for every line and follow that line's
 * players in Items. DataValid records whether Items ended up non-empty.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match.Items;

namespace Norvarel.Core.ViewModels.Match.Pages
{
    public class MatchRosterViewModel : BaseViewModel, IMatchPageViewModel
    {
        #region Class variables

        /// <summary>
        /// Set only after a load completes without throwing, so a failed load leaves it false and
        /// the next call fetches again.
        /// </summary>
        protected bool _loadedContent;
        protected string _matchId;

        /// <summary>
        /// Position in _lineItems of the line on screen; the commands keep it within 0..Count-1
        /// whenever there is at least one line.
        /// </summary>
        protected int _lineIndex;
        protected MvxObservableCollection<MatchRosterLineItem> _lineItems;

        protected IMatchService _matchService;

        #endregion

        #region Live cycle

        public MatchRosterViewModel(IMatchService matchService, string matchId) : base()
        {
            _matchService = matchService;
            _matchId = matchId;

            _lineIndex = 0;
            _lineItems = new MvxObservableCollection<MatchRosterLineItem>();
            // Items starts empty so the finally block in LoadContentIfNeeded can read Count even
            // when the fetch throws or returns null.
            Items = new MvxObservableCollection<IMatchRosterItemVM>();

            DataValid = true;
        }

        #endregion

        #region UI Commands

        private IMvxCommand _prevLineCommand;
        public IMvxCommand PrevLineCommand
        {
            get => _prevLineCommand ??= new MvxCommand(OnPrevLineExecute);
        }

        void OnPrevLineExecute()
        {
            // Wraps backwards: with 3 lines, index 0 becomes -1 and then 2. With no lines it
            // becomes -1, and CountItems then leaves everything unchanged.
            _lineIndex--;
            if (_lineIndex < 0)
            {
                _lineIndex = _lineItems.Count - 1;
            }

            CountItems();
        }

        private IMvxCommand _nextLineCommand;
        public IMvxCommand NextLineCommand
        {
            get => _nextLineCommand ??= new MvxCommand(OnNextLineExecute);
        }

        void OnNextLineExecute()
        {
            // Wraps forwards: with 3 lines, index 2 becomes 3 and then 0.
            _lineIndex++;
            if (_lineIndex >= _lineItems.Count)
            {
                _lineIndex = 0;
            }

            CountItems();
        }

        #endregion

        #region Properties

        private bool _selected;
        public virtual PageType Type => PageType.Roster;

        public bool Selected
        {
            get => _selected; set => SetProperty(ref _selected, value);
        }

        private string _lineTitle;
        public string LineTitle
        {
            get => _lineTitle; set => SetProperty(ref _lineTitle, value);
        }

        private MvxObservableCollection<IMatchRosterItemVM> _items;
        public MvxObservableCollection<IMatchRosterItemVM> Items
        {
            get => _items; set => SetProperty(ref _items, value);
        }

        private MvxObservableCollection<MatchRosterLinePlayerItemVM> _linePlayerItems;
        public MvxObservableCollection<MatchRosterLinePlayerItemVM> LinePlayerItems
        {
            get => _linePlayerItems; set => SetProperty(ref _linePlayerItems, value);
        }

        private MvxObservableCollection<MatchRosterGoalkeeperItemVM> _goalkeeperItems;
        public MvxObservableCollection<MatchRosterGoalkeeperItemVM> GoalkeeperItems
        {
            get => _goalkeeperItems; set => SetProperty(ref _goalkeeperItems, value);
        }

        private bool _dataValid;
        public bool DataValid
        {
            get => _dataValid; set => SetProperty(ref _dataValid, value);
        }

        #endregion

        #region Setup

        protected MatchRosterLineItem SetupItem(MatchRosterLine line)
        {
            return new MatchRosterLineItem(line);
        }

        protected MatchRosterGoalkeeperItemVM SetupItem(MatchRosterPlayer goalkeeper)
        {
            return new MatchRosterGoalkeeperItemVM(goalkeeper);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Items gets a new collection holding the current line's players followed by the
        /// goalkeepers, while LinePlayerItems receives the line's own Items collection without
        /// goalkeepers.
        /// </summary>
        protected void CountItems()
        {
            // Covers both a roster with no lines and the -1 left by OnPrevLineExecute when
            // _lineItems is empty.
            if (_lineIndex < 0 || _lineIndex >= _lineItems.Count)
            {
                return;
            }

            LineTitle = _lineItems[_lineIndex].Title;

            var newData = new MvxObservableCollection<IMatchRosterItemVM>(_lineItems[_lineIndex].Items);
            // GoalkeeperItems stays null until a roster with goalkeepers is loaded, so lines can
            // be shown without them.
            if (_goalkeeperItems != null)
            {
                newData.AddRange(_goalkeeperItems);
            }
            Items = newData;

            LinePlayerItems = _lineItems[_lineIndex].Items;
        }

        public virtual async Task LoadContentIfNeeded()
        {
            if (_loadedContent)
            {
                return;
            }

            Loading = true;
            try
            {
                var roster = await _matchService.GetRoster(_matchId, OnUnbindCTS.Token);

                // A null roster skips setup and CountItems, leaving Items empty, so the finally
                // block sets DataValid to false.
                if (roster != null)
                {
                    if (roster.Lines.IsNullOrEmpty() == false)
                    {
                        _lineItems = new MvxObservableCollection<MatchRosterLineItem>(roster.Lines.Select(SetupItem));
                    }
                    else
                    {
                        _lineItems = new MvxObservableCollection<MatchRosterLineItem>();
                    }

                    if (roster.Goalkeepers.IsNullOrEmpty() == false)
                    {
                        // Null entries are dropped before wrapping. Only the first remaining
                        // goalkeeper gets the Goalkeeper label: with two goalkeepers, the second
                        // keeps whatever DisplayRole its constructor gave it.
                        var goalkeepers = new MvxObservableCollection<MatchRosterGoalkeeperItemVM>(roster.Goalkeepers.Where(g => g != null).Select(SetupItem));
                        if(goalkeepers.Count > 0)
                        {
                            goalkeepers[0].DisplayRole = Resources.Match.MatchResources.Goalkeeper;
                        }

                        GoalkeeperItems = goalkeepers;
                    }

                    // _lineIndex is still 0 from the constructor here, so the first line is shown
                    // once loading ends.
                    CountItems();
                }
            }
            catch
            {
                // The finally block still sets DataValid and clears Loading before the exception
                // reaches the caller.
                throw;
            }
            finally
            {
                DataValid = Items.Count > 0;
                Loading = false;
            }

            _loadedContent = true;
        }

        #endregion
    }
}
