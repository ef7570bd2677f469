/*
 * Shows a player's videos as one page of the player screen. Videos are fetched ten at a time, and
 * the id of the last video received serves as the paging cursor. LoadContentIfNeeded runs the
 * first load only once, sets the loading flags around ReloadContent, and afterwards recomputes
 * DataValid and the loading status. ReloadContent replaces Items with the first page, and
 * LoadMoreContent appends the page that follows _lastId. Both fetchers update the collection on
 * the main thread and pass errors to the base class handlers. Selecting a video navigates to the
 * video viewer. The file also holds two plain view models that map a player's championships and
 * their types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Core.ViewModels.Media.Items;

namespace Norvarel.Core.ViewModels.Team.Player;

public class PlayerVideoViewModel : RefreshViewModel, IPlayerPageViewModel
{
    /// <summary>
    /// Page size passed to GetPlayerVideos, both for the first load and for each further page.
    /// </summary>
    private const int FETCH_NEWS_COUNT = 10;

    /// <summary>
    /// Created on first access and cached. The command receives the selected VideoItemVM.
    /// </summary>
    public IMvxCommand SelectionChangedCommand => _selectionChangedCommand
                                                  ?? (_selectionChangedCommand = new MvxAsyncCommand<VideoItemVM>(OnItemSelected));

    #region Fields

    private string _playerId;
    /// <summary>
    /// Paging cursor: the id, as a string, of the last video in the most recently received page.
    /// </summary>
    private string _lastId;
    /// <summary>
    /// Set only after the first LoadContentIfNeeded finishes without throwing, so later calls
    /// return at once.
    /// </summary>
    private bool _loadedContent;
    
    public IMvxCommand _selectionChangedCommand;
    private bool _selected;

    private MvxObservableCollection<VideoItemVM> _items;

    private bool _dataValid;
    private ITeamService _teamService;

    #endregion

    #region Properties

    /// <summary>
    /// Reports this page's type as Video through IPlayerPageViewModel.
    /// </summary>
    public PageType Type => PageType.Video;

    public bool Selected
    {
        get => _selected;
        set => SetProperty(ref _selected, value);
    }

    public MvxObservableCollection<VideoItemVM> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    public bool DataValid
    {
        get => _dataValid;
        set => SetProperty(ref _dataValid, value);
    }

    #endregion

    public PlayerVideoViewModel(ITeamService teamService, string playerId)
    {
        _teamService = teamService;
        _playerId = playerId;

        Items = new MvxObservableCollection<VideoItemVM>();
        // DataValid starts as true before anything is loaded. LoadContentIfNeeded recomputes it
        // from the item count.
        DataValid = true;
    }

    #region Private methods

    private VideoItemVM SetupItem(VideoPreview videoModel)
    {
        return new VideoItemVM(videoModel);
    }

    private async Task OnItemSelected(VideoItemVM item)
    {
        // Navigates to VideoViewerViewModel and passes the item as its MediaItemVM parameter.
        await Navigate<VideoViewerViewModel, MediaItemVM>(item);
    }

    #endregion

    #region ViewModel lifecycle

    protected override async Task ReloadContent()
    {
        try
        {
            // Passing lastId as null requests the first page. Any cursor left from earlier paging
            // is overwritten below.
            var items = await _teamService.GetPlayerVideos(FETCH_NEWS_COUNT, _playerId, lastId: null, cancellationToken: OnUnbindCTS.Token);

            // An empty response returns before Items is touched, so a reload with no results keeps
            // the old items and the old _lastId.
            if (items.IsNullOrEmpty())
                return;

            // Example: a page whose last video has id 42 sets _lastId to "42", and the next
            // LoadMoreContent passes that as its cursor.
            _lastId = items.Last().Id.ToString();
            // Select is lazy, so the VideoItemVMs are only created when the collection is built
            // inside the main-thread callback.
            var vms = items.Select(SetupItem);

            // Items is replaced and DataValid recomputed on the main thread, where bound views
            // observe them.
            InvokeOnMainThread(() =>
            {
                Items = new MvxObservableCollection<VideoItemVM>(vms);
                DataValid = Items.Count > 0;
            });
        }
        catch (ConnectionException e)
        {
            OnConnectionException(e);
        }
        catch (System.Exception e)
        {
            OnException(e);
        }
    }

    protected override async Task LoadMoreContent()
    {
        // When the base class reports that no more can be loaded, no request is made.
        if (!CanLoadMore)
            return;
        
        try
        {
            var items = await _teamService.GetPlayerVideos(FETCH_NEWS_COUNT, _playerId, _lastId, OnUnbindCTS.Token);

            if (items.IsNullOrEmpty())
                return;

            _lastId = items.Last().Id.ToString();
            var vms = items.Select(SetupItem);

            // New items are appended after the existing ones in server order. The lazy Select runs
            // here, on the main thread.
            InvokeOnMainThread(() => { Items.AddRange(vms); });
        }
        catch (ConnectionException e)
        {
            OnConnectionException(e);
        }
        catch (System.Exception e)
        {
            OnException(e);
        }
    }

    public async Task LoadContentIfNeeded()
    {
        if (_loadedContent)
            return;

        Loading = true;
        DataLoadingStatus = DataLoadingStatus.Loading;

        try
        {
            await ReloadContent();
        }
        catch
        {
            // Rethrowing skips setting _loadedContent, so a failed first load is tried again on
            // the next call. The finally block still runs.
            throw;
        }
        finally
        {
            // Example: zero items after the load gives DataValid false and status NoData. One or
            // more items give Loaded.
            InvokeOnMainThread(() =>
            {
                DataValid = Items.Count > 0;
                DataLoadingStatus = DataValid ? DataLoadingStatus.Loaded : DataLoadingStatus.NoData;
            });

            Loading = false;
        }

        _loadedContent = true;
    }

    #endregion
}

/// <summary>
/// Plain mapping of a championship type's id and title.
/// </summary>
public class TeamPlayerChampionshipTypeVM
{
    public string Id { get; set; }
    public string Title { get; set; }
    
    public TeamPlayerChampionshipTypeVM() { }

    public TeamPlayerChampionshipTypeVM(TeamPlayerChampionshipType model)
    {
        Id = model.Id;
        Title = model.Title;
    }
}

/// <summary>
/// A championship together with its types. Types is a public field, not a property.
/// </summary>
public class TeamPlayerChampionshipVM
{
    public string Id { get; set; }
    public string Title { get; set; }
    public List<TeamPlayerChampionshipTypeVM> Types;

    public TeamPlayerChampionshipVM() { }

    public TeamPlayerChampionshipVM(TeamPlayerChampionship model)
    {
        Id = model.Id;
        Title = model.Title;
        // Each entry of model.Championships becomes a TeamPlayerChampionshipTypeVM, kept in the
        // same order.
        Types = new List<TeamPlayerChampionshipTypeVM>(model.Championships.Select(SetupItem));
    }

    private TeamPlayerChampionshipTypeVM SetupItem(TeamPlayerChampionshipType model)
    {
        return new TeamPlayerChampionshipTypeVM(model);
    }
}
