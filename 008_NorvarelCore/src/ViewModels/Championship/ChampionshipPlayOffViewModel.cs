/*
 * Shows the play-off bracket for a chosen season as a list of items, each built from a series
 * title, the season id and its stages. LoadContentIfNeeded fetches the play-off seasons once,
 * preselects the last one returned and loads its series. SeasonChangedCommand reloads the series
 * for a newly chosen season. Choosing a series opens ChampionshipPlayOffSeriesViewModel with both
 * teams and the season id as the championship id, which that screen reads in Prepare.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Championship.Items;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.Resources.Championship;

namespace Norvarel.Core.ViewModels.Championship
{
    public class ChampionshipPlayOffViewModel : BaseViewModel, IChampionshipPageViewModel
    {
        /// <summary>
        /// Set after the first load completes, so later calls to LoadContentIfNeeded return at
        /// once.
        /// </summary>
        private bool _loadedContent;
        
        private IChampionshipService _championshipApiService;

        private IMvxCommand _seasonChangedCommand;
        private IMvxCommand _goToSeriesItemCommand;

        private bool _isSelected;
        private MvxObservableCollection<ChampionshipSeasonItemVM> _championshipSeasons;
        private ChampionshipSeasonItemVM _selectedChampionshipSeason;
        private MvxObservableCollection<ChampionshipPlayOffItemVM> _championshipPlayOffItems;

        protected IChampionshipService ChampionshipApiService => _championshipApiService ?? (_championshipApiService = Mvx.IoCProvider.Resolve<IChampionshipService>());

        
        
        public IMvxCommand SeasonChangedCommand => _seasonChangedCommand ?? (_seasonChangedCommand = new MvxAsyncCommand(OnSeasonChangedExecute));

        public IMvxCommand GoToSeriesItemCommand => _goToSeriesItemCommand ?? (_goToSeriesItemCommand = new MvxAsyncCommand<ChampionshipSeriesItemVM>(OnGoToSeriesItemExecuted));

        public ChampionshipPageType Type => ChampionshipPageType.PlayOff;
        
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
            // The analytics event is reported only when a season was already selected. The first
            // automatic selection in LoadChampionshipSeasons is therefore not counted, but each
            // later assignment is, even when the same season is set again.
            set
            {
                if (_selectedChampionshipSeason != null)
                {
                    YandexMetrica.ReportEvent("playoff.season", null);
                }
                
                SetProperty(ref _selectedChampionshipSeason, value);
            }
        }

        
        public MvxObservableCollection<ChampionshipPlayOffItemVM> ChampionshipPlayOffItems
        {
            get => _championshipPlayOffItems;
            set => SetProperty(ref _championshipPlayOffItems, value);
        }

        

        public ChampionshipPlayOffViewModel()
        {
            Title = ChampionshipResources.CategoryPlayOff;
            DataLoadingStatus = DataLoadingStatus.Loading;
        }
        
        /// <summary>
        /// Loads the seasons once, so a season chosen stays when the tab is shown again. The status
        /// goes back to Loading only if nothing has been shown yet.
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

            // NotFound covers both a null list, when no season or series came back, and an empty
            // one.
            DataLoadingStatus = ChampionshipPlayOffItems.IsNullOrEmpty() ? DataLoadingStatus.NotFound : DataLoadingStatus.Loaded;
            
            Loading = false;
            _loadedContent = true;
        }


        private async Task LoadChampionshipSeasons()
        {
            var championships
                = await ChampionshipApiService.GetChampionships("type_playoff", OnUnbindCTS.Token);

            if (!championships.IsNullOrEmpty())
            {
                ChampionshipSeasons = new MvxObservableCollection<ChampionshipSeasonItemVM>(
                    championships.Select(s => new ChampionshipSeasonItemVM(s.Id, s.Season)));

                // The last season returned is selected, and LoadMatches needs it to be non-null.
                SelectedChampionshipSeason = ChampionshipSeasons?.LastOrDefault();

                await LoadMatches();
            }
        }
        
        private async Task LoadMatches()
        {
            try
            {
                var games
                    = await ChampionshipApiService.GetGamesSeries(SelectedChampionshipSeason.Id, OnUnbindCTS.Token);
                // A null result leaves the previous season's items in place, while an empty list
                // replaces them with an empty collection.
                if (games != null)
                {
                    ChampionshipPlayOffItems = new MvxObservableCollection<ChampionshipPlayOffItemVM>(
                        games.Select(g => new ChampionshipPlayOffItemVM(g.Title, SelectedChampionshipSeason.Id, g.Stages)));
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
        
        
        private async Task OnSeasonChangedExecute()
        {
            // LoadMatches reads SelectedChampionshipSeason, so the new season must already be set
            // when this runs. DataLoadingStatus is not updated here.
            Loading = true;

            await LoadMatches();

            Loading = false;
        }
        
        
        private Task OnGoToSeriesItemExecuted(ChampionshipSeriesItemVM item)
        {
            // The season id is passed as the bundle's championship id, which the series screen
            // stores as _championshipId and uses when requesting the matches.
            return Navigate<ChampionshipPlayOffSeriesViewModel, ChampionshipBundle>(
                new ChampionshipBundle(item.HomeTeam, item.GuestsTeam, SelectedChampionshipSeason.Id));
        }
    }
}
