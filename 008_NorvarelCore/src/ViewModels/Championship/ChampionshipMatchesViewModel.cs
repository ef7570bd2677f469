/*
 * Shows a championship's regular-season games for one chosen season, with a home/away filter and
 * groups by month. LoadContentIfNeeded fetches the seasons once, selects the last one returned and
 * loads its games, and SeasonChangedCommand reloads the games for a newly chosen season. Games are
 * kept unfiltered in _allMatches, and ApplyFilter derives both Matches and MatchGroups from it, so
 * every season change and filter change passes through that one method. Tapping a game reports an
 * analytics event and opens the match screen, but only for games built as MatchItemVM.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Championship.Items;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.Resources.Championship;
using Norvarel.Core.Resources.Match;

namespace Norvarel.Core.ViewModels.Championship
{
    public class ChampionshipMatchesViewModel : BaseViewModel, IChampionshipPageViewModel
    {        
        /// <summary>
        /// Set after the first load attempt finishes, whether or not it succeeded, so later calls
        /// to LoadContentIfNeeded return at once.
        /// </summary>
        private bool _loadedContent;

        private IChampionshipService _championshipApiService;
        
        private IMvxCommand _seasonChangedCommand;
        private IMvxCommand _filterChangedCommand;
        private IMvxCommand _showMatchCommand;
        
        private bool _isSelected;
        private MvxObservableCollection<ChampionshipSeasonItemVM> _championshipSeasons;
        private ChampionshipSeasonItemVM _selectedChampionshipSeason;
        /// <summary>
        /// Holds every game of the selected season before filtering. Matches and MatchGroups are
        /// derived from it, and it is not exposed for binding.
        /// </summary>
        private MvxObservableCollection<IMatchItemVM> _allMatches;
        private MvxObservableCollection<IMatchItemVM> _matches;
        private MvxObservableCollection<MatchGroupItemVM> _matchGroups;
        
        
        private MvxObservableCollection<ChampionshipFilterItemVM> _filterItems;
        private ChampionshipFilterItemVM _selectedFilter;

        
        /// <summary>
        /// Resolved from the IoC container on first use and cached for later calls.
        /// </summary>
        protected IChampionshipService ChampionshipApiService => _championshipApiService ?? (_championshipApiService = Mvx.IoCProvider.Resolve<IChampionshipService>());

        
        public IMvxCommand SeasonChangedCommand => _seasonChangedCommand ?? (_seasonChangedCommand = new MvxAsyncCommand(OnSeasonChangedExecute));

        public IMvxCommand FilterChangedCommand => _filterChangedCommand ?? (_filterChangedCommand = new MvxCommand(OnFilterChangedExecute));

        public IMvxCommand ShowMatchCommand => _showMatchCommand ?? (_showMatchCommand = new MvxAsyncCommand<IMatchItemVM>(OnShowMatchExecute));

        public ChampionshipPageType Type => ChampionshipPageType.Matches;
        
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public MvxObservableCollection<ChampionshipSeasonItemVM> ChampionshipSeasons
        {
            get => _championshipSeasons;
            set => SetProperty(ref _championshipSeasons, value);
        }

        public ChampionshipSeasonItemVM SelectedChampionshipSeason
        {
            get => _selectedChampionshipSeason;
            set => SetProperty(ref _selectedChampionshipSeason, value);
        }

        

        public MvxObservableCollection<IMatchItemVM> Matches
        {
            get => _matches;
            set => SetProperty(ref _matches, value);
        }

        public MvxObservableCollection<MatchGroupItemVM> MatchGroups
        {
            get => _matchGroups;
            set => SetProperty(ref _matchGroups, value);
        }

        

        public MvxObservableCollection<ChampionshipFilterItemVM> FilterItems
        {
            get => _filterItems;
            set => SetProperty(ref _filterItems, value);
        }

        public ChampionshipFilterItemVM SelectedFilter
        {
            get => _selectedFilter;
            set => SetProperty(ref _selectedFilter, value);
        }
        

        /// <summary>
        /// Filters are ready before any data arrives, and Matches starts as an empty collection
        /// rather than null, so the empty check at the end of LoadContentIfNeeded still works when
        /// no season comes back.
        /// </summary>
        public ChampionshipMatchesViewModel()
        {
            Title = ChampionshipResources.CategoryMatches;
            SetupFilters();
            Matches = new MvxObservableCollection<IMatchItemVM>();
            DataLoadingStatus = DataLoadingStatus.Loading;
        }
        

        /// <summary>
        /// Called each time the tab needs content; it loads the seasons once, so a season chosen
        /// stays when the tab is shown again. The status goes back to Loading only if nothing has
        /// been shown yet, so content already on screen is not hidden.
        /// </summary>
        public async Task LoadContentIfNeeded()
        {
            if (_loadedContent)
                return;

            Loading = true;

            if (DataLoadingStatus != DataLoadingStatus.Loaded)
            {
                DataLoadingStatus = DataLoadingStatus.Loading;
            }

            await LoadChampionshipSeasons();

            // Failures are caught inside the load methods, so this line is reached even after an
            // error. If no season came back, LoadMatches never ran, and the empty Matches from the
            // constructor gives NotFound.
            DataLoadingStatus = Matches.IsNullOrEmpty() ? DataLoadingStatus.NotFound : DataLoadingStatus.Loaded;

            Loading = false;
            _loadedContent = true;
        }
        
        
        private void SetupFilters()
        {
            FilterItems = new MvxObservableCollection<ChampionshipFilterItemVM>
            {
                new ChampionshipFilterItemVM(ChampionshipResources.GamesFilterAll, ChampionshipFilterType.All),
                new ChampionshipFilterItemVM(ChampionshipResources.GamesFilterHost, ChampionshipFilterType.Host),
                new ChampionshipFilterItemVM(ChampionshipResources.GamesFilterGuest, ChampionshipFilterType.Guest)
            };

            // All is the first item, so the list starts unfiltered.
            SelectedFilter = FilterItems.First();
        }
        
        
        private async Task LoadChampionshipSeasons()
        {
            try
            {
                // Asks only for regular championships. The play-off tab passes its own type string
                // to the same call.
                var championships 
                    = await ChampionshipApiService.GetChampionships("type_regular", OnUnbindCTS.Token);

                if (!championships.IsNullOrEmpty())
                {
                    ChampionshipSeasons = new MvxObservableCollection<ChampionshipSeasonItemVM>(
                        championships.Select(s => new ChampionshipSeasonItemVM(s.Id, s.Season)));

                    // The last season in the order the service returned is preselected, and
                    // LoadMatches below needs it to be non-null.
                    SelectedChampionshipSeason = ChampionshipSeasons?.LastOrDefault();

                    await LoadMatches();
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException connectionException)
            {
                OnConnectionException(connectionException);
            }
            catch (Exception exception)
            {
                OnException(exception);
            }
        }
        
        private async Task LoadMatches()
        {
            try
            {
                // Requires a selected season. A null one throws inside the try and is handled by
                // OnException.
                var games
                    = await ChampionshipApiService.GetGames(SelectedChampionshipSeason.Id, OnUnbindCTS.Token);
                // When the season has no games, the games and groups are emptied.
                if (!games.IsNullOrEmpty())
                {
                    // SetupItem picks the item type for each game, so the list can mix scheduled
                    // play-off entries with regular matches.
                    _allMatches = new MvxObservableCollection<IMatchItemVM>(games.Select(SetupItem));
                    ApplyFilter();
                }
                else
                {
                    // All three lists are replaced here because ApplyFilter returns early on an
                    // empty list and would otherwise leave the previous season's games on screen.
                    _allMatches = new MvxObservableCollection<IMatchItemVM>();
                    Matches = new MvxObservableCollection<IMatchItemVM>();
                    MatchGroups = new MvxObservableCollection<MatchGroupItemVM>();
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException connectionException)
            {
                OnConnectionException(connectionException);
            }
            catch (Exception exception)
            {
                OnException(exception);
            }
        }
        
        
        /// <summary>
        /// Games flagged ScheduledPlayOffGame become ScheduledMatchItemVM. OnShowMatchExecute only
        /// navigates for MatchItemVM, so tapping these entries opens no match screen.
        /// </summary>
        private IMatchItemVM SetupItem(Norvarel.API.Models.Match match)
        {
            IMatchItemVM vm;
            
            if (match.ScheduledPlayOffGame)
            {
                vm = new ScheduledMatchItemVM(match);
            }
            else
            {
                vm = new MatchItemVM(match);
            }

            return vm;
        }
        
        
        private void ApplyFilter()
        {
            // There is nothing to filter here. Callers that need the lists cleared do it
            // themselves, as LoadMatches does.
            if (_allMatches.IsNullOrEmpty())
            {
                return;
            }
            
            switch (SelectedFilter.Type)
            {
                case ChampionshipFilterType.All:
                    // Matches becomes the same collection instance as _allMatches, not a copy.
                    Matches = _allMatches;
                    break;
                // Host keeps games where IsOurTeamHomeMatch is true and Guest keeps the rest, so
                // every game lands in exactly one of the two.
                case ChampionshipFilterType.Host:
                    Matches = new MvxObservableCollection<IMatchItemVM>(_allMatches.Where(m => m.IsOurTeamHomeMatch));
                    break;
                case ChampionshipFilterType.Guest:
                    Matches = new MvxObservableCollection<IMatchItemVM>(_allMatches.Where(m => !m.IsOurTeamHomeMatch));
                    break;
            }

            // Each game is keyed to day 1 of its month, so games on the 3rd and the 28th of the
            // same month share one group. Groups follow the order in which their first game
            // appears in Matches. The key keeps the year, so the same month in two different years
            // makes two groups with the same label.
            var groups = Matches.GroupBy(m => new DateTime(m.Date.Year, m.Date.Month, 1));
            // The label is the month name in the app's configured culture, with its first letter
            // capitalized.
            MatchGroups
                = new MvxObservableCollection<MatchGroupItemVM>(groups.Select(
                    g => new MatchGroupItemVM(g.Key.ToString("MMMM", AppSettings.SettingsCulture).CapitalizeFirstLetter(), g.ToList())));
        }
        
        
        /// <summary>
        /// LoadMatches reads SelectedChampionshipSeason, so the new season must already be set when
        /// this command runs. DataLoadingStatus is left as it was.
        /// </summary>
        private async Task OnSeasonChangedExecute()
        {
            Loading = true;
            
            await LoadMatches();
            
            Loading = false;
        }
        
        

        private void OnFilterChangedExecute()
        {
            // Re-filters the games already loaded, with no network call. It reads SelectedFilter,
            // which must already hold the new choice.
            ApplyFilter();
        }
        
        private async Task OnShowMatchExecute(IMatchItemVM item)
        {
            // The reported index is the position in the unfiltered season list, not in the
            // filtered Matches on screen.
            YandexMetrica.ReportEvent("matches.match.selected", new Dictionary<string, string>
            {
                { "index", _allMatches.FindIndex(mItem => mItem == item).ToString() },
                { "home_team", item?.HomeTeam?.Name ?? string.Empty },
                { "guests_team", item?.GuestsTeam?.Name ?? string.Empty }
            });
            
            // Only MatchItemVM entries navigate, passing the match Id. Other item types are
            // reported but not opened.
            if (item is MatchItemVM match)
            {
                await Navigate<Match.MatchMainViewModel, string>(match.Id);
            }
        }
    }
}
