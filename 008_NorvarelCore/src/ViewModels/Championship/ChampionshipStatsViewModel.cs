/*
 * Drives the statistics tab of the championship screen: on first display it fetches the seasons of
 * type "type_statistics", selects the last one and fetches that season's stat categories into
 * StatsItems. LoadContentIfNeeded sets DataLoadingStatus from whether any stats arrived, and once
 * it has completed, later calls return at once. Later season changes go through
 * SeasonChangedCommand, which reloads stats for whatever season is then selected. The results
 * command opens the games-stats page for the selected season's id, and every request uses the
 * unbind cancellation token.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Championship.Items;

namespace Norvarel.Core.ViewModels.Championship;

public class ChampionshipStatsViewModel : BaseViewModel, IChampionshipPageViewModel
{
    /// <summary>
    /// Set only after a full load finishes; while true, LoadContentIfNeeded makes no request.
    /// </summary>
    private bool _loadedContent;

    private IChampionshipService _championshipApiService;
    /// <summary>
    /// Resolved from the IoC container on first use and cached in the field.
    /// </summary>
    protected IChampionshipService ChampionshipApiService => _championshipApiService ??= Mvx.IoCProvider.Resolve<IChampionshipService>();

    private IMvxCommand _seasonChangedCommand;
    public IMvxCommand SeasonChangedCommand => _seasonChangedCommand ??= new MvxAsyncCommand(OnSeasonChangedExecute);

    private IMvxCommand _goToResultsCommand;
    public IMvxCommand GoToResultsCommand => _goToResultsCommand ??= new MvxAsyncCommand(OnGoToResultsExecute);

    private bool _isSelected = false;

    private MvxObservableCollection<ChampionshipSeasonItemVM> _championshipSeasons;
    private ChampionshipSeasonItemVM _selectedChampionshipSeason;
    private MvxObservableCollection<ChampionshipStatsItemVM> _statsItems;

    public ChampionshipPageType Type => ChampionshipPageType.Stats;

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
        set
        {
            // The first assignment, made while the field is still null during loading, reports
            // nothing; only later season changes send the "statistic.season" event.
            if (_selectedChampionshipSeason != null) YandexMetrica.ReportEvent("statistic.season");
            SetProperty(ref _selectedChampionshipSeason, value);
        }
    }
    public MvxObservableCollection<ChampionshipStatsItemVM> StatsItems
    {
        get => _statsItems;
        set => SetProperty(ref _statsItems, value);
    }

    public ChampionshipStatsViewModel()
    {
        Title = Resources.Championship.ChampionshipResources.CategoryStats;
        DataLoadingStatus = DataLoadingStatus.Loading;
    }

    public async Task LoadContentIfNeeded()
    {
        if (_loadedContent) return;
        Loading = true;
        // A tab that is already Loaded keeps that status, so existing content is not replaced by a
        // loading state.
        if (DataLoadingStatus != DataLoadingStatus.Loaded) DataLoadingStatus = DataLoadingStatus.Loading;
        await LoadChampionshipSeasons();
        // Missing or empty stats give NotLoaded even when seasons arrived, because StatsItems is
        // then still null.
        DataLoadingStatus = StatsItems.IsNullOrEmpty() ? DataLoadingStatus.NotLoaded : DataLoadingStatus.Loaded;
        Loading = false;
        _loadedContent = true;
    }

    private async Task LoadChampionshipSeasons()
    {
        List<Norvarel.API.Models.Championship> seasons = await ChampionshipApiService.GetChampionships("type_statistics", OnUnbindCTS.Token);
        // With no seasons, neither collection is set, so StatsItems stays null and the caller
        // marks the tab NotLoaded.
        if (!seasons.IsNullOrEmpty())
        {
            ChampionshipSeasons = new(seasons.Select(s => new ChampionshipSeasonItemVM(s.Id, s.Season)));
            // The default is the last season in the order the service returned; for seasons A, B,
            // C, season C is selected.
            SelectedChampionshipSeason = ChampionshipSeasons?.LastOrDefault();
            await LoadStats();
        }
    }

    private async Task LoadStats()
    {
        try
        {
            List<ChampionshipStats> stats = await ChampionshipApiService.GetStats(SelectedChampionshipSeason.Id, OnUnbindCTS.Token);
            // A null or empty result leaves StatsItems as it was.
            if (!stats.IsNullOrEmpty())
            {
                StatsItems = new(stats.Select(s => new ChampionshipStatsItemVM(s.Id, s.CategoryName, s.Parameters)));
            }
        }
        catch (ConnectionBase.Exceptions.ConnectionException e)
        {
            // Neither handler rethrows, so LoadContentIfNeeded and the season command still run to
            // the end after a failed request.
            OnConnectionException(e);
        }
        catch (Exception e)
        {
            OnException(e);
        }
    }

    private async Task OnSeasonChangedExecute()
    {
        // LoadStats catches its own exceptions, so Loading is reset even when the request fails.
        Loading = true;
        await LoadStats();
        Loading = false;
    }

    private async Task OnGoToResultsExecute()
    {
        // Returns without reporting or navigating when no season is selected or its id is empty.
        if (string.IsNullOrEmpty(SelectedChampionshipSeason?.Id)) return;
        YandexMetrica.ReportEvent("statistic.result");
        await Navigate<ChampionshipGamesStatsViewModel, string>(SelectedChampionshipSeason.Id);
    }
}
