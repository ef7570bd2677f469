/*
 * Drives the league-table tab: on first display it fetches the table filters, wraps them as filter
 * items and selects one, and that selection is what triggers fetching the table rows. Setting
 * SelectedFilterItem, whether from loading, the next and previous commands or a GoToTabMessage,
 * starts a background load of that filter's table. A filter id that arrives by message before the
 * filters exist is kept and chosen once they load. LoadTable ends the loading state in its finally
 * block, so after a successful filter request the table load, not LoadContentIfNeeded, clears
 * Loading.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels._base.Items;
using Norvarel.Core.ViewModels.Championship.Items;

namespace Norvarel.Core.ViewModels.Championship;

public class ChampionshipTableViewModel : BaseViewModel, IChampionshipPageViewModel
{
    /// <summary>
    /// Kept in a field so the subscription's token stays referenced for the life of the view model.
    /// </summary>
    private MvxSubscriptionToken _goToPageToken;

    private bool _loadedContent;
    /// <summary>
    /// Filter id requested by a message that came before FilterItems existed; read once when the
    /// filters load.
    /// </summary>
    private string _goToId;

    private IChampionshipService _championshipApiService;
    protected IChampionshipService ChampionshipApiService => _championshipApiService ??= Mvx.IoCProvider.Resolve<IChampionshipService>();

    private MvxCommand _nextChampionshipCommand;
    public MvxCommand NextChampionshipCommand => _nextChampionshipCommand ??= new MvxCommand(OnNextChampionshipExecute);

    private MvxCommand _prevChampionshipCommand;
    public MvxCommand PrevChampionshipCommand => _prevChampionshipCommand ??= new MvxCommand(OnPrevChampionshipExecute);

    private bool _isSelected = false;

    private MvxObservableCollection<ChampionshipTableFilterItemVM> _filterItems;
    private MvxObservableCollection<ScoreTableItemVM> _championshipItems;
    private ChampionshipTableFilterItemVM _selectedFilterItem = null;

    public ChampionshipPageType Type => ChampionshipPageType.Table;

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }
    public MvxObservableCollection<ChampionshipTableFilterItemVM> FilterItems
    {
        get => _filterItems;
        set => SetProperty(ref _filterItems, value);
    }
    public MvxObservableCollection<ScoreTableItemVM> ChampionshipItems
    {
        get => _championshipItems;
        set => SetProperty(ref _championshipItems, value);
    }
    public ChampionshipTableFilterItemVM SelectedFilterItem
    {
        get => _selectedFilterItem;
        set
        {
            // Only a real change starts a load, so setting the same item again does nothing; the
            // setter returns at once and the rows arrive later.
            if (SetProperty(ref _selectedFilterItem, value))
            {
                Task.Run(async () => { await LoadTable(_selectedFilterItem.Id); });
            }
        }
    }

    public ChampionshipTableViewModel()
    {
        Title = Resources.Championship.ChampionshipResources.CategoryTable;
        DataLoadingStatus = DataLoadingStatus.Loading;
        // Subscribed in the constructor, so a message can arrive before the filters are loaded;
        // OnGoToPage stores the id in that case.
        _goToPageToken = Messenger.Subscribe<GoToTabMessage>(OnGoToPage);
    }

    public async Task LoadContentIfNeeded()
    {
        if (_loadedContent) return;
        Loading = true;
        if (DataLoadingStatus != DataLoadingStatus.Loaded) DataLoadingStatus = DataLoadingStatus.Loading;
        try
        {
            await LoadTableFilters();
        }
        catch
        {
            // A failed filter request starts no table load, which would end the loading state.
            Loading = false;
            throw;
        }
        // Set only when GetFilters did not throw; an empty filter list also counts, so filters are
        // not requested again.
        _loadedContent = true;
    }

    private async Task LoadTableFilters()
    {
        List<ChampionshipFilter> filters = await ChampionshipApiService.GetFilters(OnUnbindCTS.Token);
        if (!filters.IsNullOrEmpty())
        {
            FilterItems = new(filters.Select(i => new ChampionshipTableFilterItemVM(i)));
            // Prefers the filter named by an earlier message, otherwise the first one: with ids a,
            // b, c and _goToId "b", b is selected; with _goToId null or "x", a is.
            SelectedFilterItem = FilterItems.FirstOrDefault(f => f.Id == _goToId) ?? FilterItems.First();
        }
        else
        {
            // No filters means no table load will run, so status and Loading are ended here.
            DataLoadingStatus = DataLoadingStatus.NotLoaded;
            Loading = false;
        }
    }

    private async Task LoadTable(string id)
    {
        Loading = true;
        try
        {
            List<ChampionshipTableItem> items = await ChampionshipApiService.GetTable(id, OnUnbindCTS.Token);
            // A load that a later change of filter overtook leaves that filter's table in place.
            if (items != null && id == _selectedFilterItem?.Id)
            {
                // Rows are replaced as a whole new collection, so the view gets one property
                // change for the new table.
                ChampionshipItems = new(items.Select(i => new ScoreTableItemVM(i)));
            }
        }
        catch (ConnectionBase.Exceptions.ConnectionException e)
        {
            // Errors go to the base handlers and are not rethrown, since this runs inside Task.Run
            // with no caller awaiting it.
            OnConnectionException(e);
        }
        catch (Exception e)
        {
            OnException(e);
        }
        finally
        {
            // Set in finally so a failed request still ends the loading state.
            DataLoadingStatus = ChampionshipItems.IsNullOrEmpty() ? DataLoadingStatus.NotLoaded : DataLoadingStatus.Loaded;
            // A failed request after a successful one keeps the earlier rows, so the status stays
            // Loaded.
            Loading = false;
        }
    }

    private void OnNextChampionshipExecute()
    {
        // Does nothing when there are no filters or none is selected.
        if (_filterItems.IsNullOrEmpty() || _selectedFilterItem == null) return;
        int index = _filterItems.IndexOf(_selectedFilterItem);
        // IndexOf gives -1 when the selected item is not in the current list.
        if (index < 0) return;
        index++;
        // Wraps from the last filter to the first: with 3 filters at index 2, index becomes 3,
        // exceeds 2 and resets to 0.
        if (index > _filterItems.Count - 1) index = 0;
        YandexMetrica.ReportEvent("table.next.selected", new Dictionary<string, string>()
        {
            { "index", index.ToString() },
            { "title", _filterItems[index]?.Title ?? string.Empty }
        });
        // Assigning through the property starts the table load for the new filter.
        SelectedFilterItem = _filterItems[index];
    }
    private void OnPrevChampionshipExecute()
    {
        if (_filterItems.IsNullOrEmpty() || _selectedFilterItem == null) return;
        int index = _filterItems.IndexOf(_selectedFilterItem);
        if (index < 0) return;
        index--;
        // Wraps from the first filter to the last: with 3 filters at index 0, -1 becomes 2.
        if (index < 0) index = _filterItems.Count - 1;
        YandexMetrica.ReportEvent("table.prev.selected", new Dictionary<string, string>()
        {
            { "index", index.ToString() },
            { "title", _filterItems[index]?.Title ?? string.Empty }
        });
        SelectedFilterItem = _filterItems[index];
    }

    private void OnGoToPage(GoToTabMessage message)
    {
        // Acts only on championship messages whose "tab" parameter is "table" and that carry an
        // "id"; both values are cast to string.
        if (message.TabType == TabType.Championship)
        {
            if (message.Parameters?.ContainsKey("tab") == true && (string)message.Parameters["tab"] == "table")
            {
                if (message.Parameters?.ContainsKey("id") == true)
                {
                    string id = (string)message.Parameters["id"];
                    // Before the filters load, the id is stored for LoadTableFilters; afterwards
                    // an id matching no filter is ignored.
                    if (FilterItems != null)
                    {
                        ChampionshipTableFilterItemVM filter = FilterItems?.FirstOrDefault(f => f.Id == id);
                        if (filter != null)
                        {
                            SelectedFilterItem = filter;
                        }
                    }
                    else _goToId = id;
                }
            }
        }
    }
}
