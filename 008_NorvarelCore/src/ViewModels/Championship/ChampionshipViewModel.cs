/*
 * Hosts the championship screen's tab pages and picks which ones exist from the team's
 * available-data flags. Initialize waits for onboarding, runs base initialization and
 * ReloadContent, then builds the pages; a language change repeats that reload and rebuild on a
 * background task. Selecting a page, by command, message or rebuild, marks it selected, clears the
 * previous page's flag and starts its content load after a short delay, and each page loads its
 * own data only once. GoToTabMessage requests for the table or playoff page are remembered and
 * applied when the view next appears, and on Android also at once when pages exist.
 */
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using ConnectionBase.Exceptions;
using Microsoft.Maui.Devices;
using Norvarel.API.Models;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Championship;

public class ChampionshipViewModel : TeamSelectionViewModel
{
    private MvxSubscriptionToken _goToPageToken;
    private MvxSubscriptionToken _languageToken;
    /// <summary>
    /// Page picked by a GoToTabMessage, held until ViewAppeared applies and clears it.
    /// </summary>
    private IChampionshipPageViewModel _delayedSelectedPage;

    private IMvxCommand _selectionChangedCommand;
    public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ??= new MvxCommand<IChampionshipPageViewModel>(OnSelectionChangedExecute);

    private MvxObservableCollection<IChampionshipPageViewModel> _pages;
    public MvxObservableCollection<IChampionshipPageViewModel> Pages
    {
        get => _pages;
        set => SetProperty(ref _pages, value);
    }

    private IChampionshipPageViewModel _selectedPage = null;

    public IChampionshipPageViewModel SelectedPage
    {
        get => _selectedPage;
        set
        {
            // Captured before SetProperty overwrites the field, so the old page's flag can be
            // cleared.
            IChampionshipPageViewModel prev = _selectedPage;
            if (SetProperty(ref _selectedPage, value))
            {
                if (prev != null)
                {
                    // Only a move from one page to another is reported, so the first selection
                    // after the pages are built sends no event.
                    if (_selectedPage != null) YandexMetricaReport(_selectedPage.Type);
                    prev.IsSelected = false;
                }
                // A null selection, as when the team has no championship data, stops here without
                // loading anything.
                if (_selectedPage == null) return;
                _selectedPage.IsSelected = true;
                int index = _pages.IndexOf(_selectedPage);
                // The index is taken now and the load runs on a background task, so the setter
                // returns at once.
                Task.Run(async () => { await LoadContent(index); });
            }
        }
    }

    public ChampionshipViewModel()
    {
        Title = Resources.Championship.ChampionshipResources.Title;
    }

    public override async Task Initialize()
    {
        // Subscriptions are made before the onboarding wait, so messages sent during it are
        // received; OnGoToPage then finds no pages.
        _goToPageToken = Messenger.Subscribe<GoToTabMessage>(OnGoToPage);
        _languageToken = Messenger.Subscribe<LanguageChangedMessage>(OnLanguageChanged);

        await MainViewModel.WaitForOnboarding();
        DataLoadingStatus = DataLoadingStatus.Loading;
        await base.Initialize();
        await ReloadContent();
        // Loaded is set before SetupPages, which may set NotLoaded when the team has no
        // championship games.
        DataLoadingStatus = DataLoadingStatus.Loaded;
        SetupPages();
    }
    public override void Unbind()
    {
        base.Unbind();
        // Each token is cleared after unsubscribing, so a repeated Unbind skips it.
        if (_goToPageToken != null)
        {
            Messenger.Unsubscribe<GoToTabMessage>(_goToPageToken);
            _goToPageToken = null;
        }
        if (_languageToken != null)
        {
            Messenger.Unsubscribe<LanguageChangedMessage>(_languageToken);
            _languageToken = null;
        }
    }

    private void OnLanguageChanged(LanguageChangedMessage msg)
    {
        // A change arriving while a load is in progress is ignored, which also keeps two reloads
        // from overlapping.
        if (DataLoadingStatus == DataLoadingStatus.Loading) return;
        Title = Resources.Championship.ChampionshipResources.Title;
        Task.Run(async () =>
        {
            DataLoadingStatus = DataLoadingStatus.Loading;
            await ReloadContent();
            DataLoadingStatus = DataLoadingStatus.Loaded;
            // The rebuild creates new page view models, so the selected page loads its content
            // again.
            SetupPages();
            return;
        });
    }

    private void SetupPages()
    {
        TeamAvailableData availableData = AppSettings.TeamData;
        // Without the ChampionshipGames flag all pages are cleared and the screen shows NotLoaded,
        // whatever other flags are set.
        if (availableData.HasFlag(TeamAvailableData.ChampionshipGames) == false)
        {
            Pages = new();
            SelectedPage = null;
            DataLoadingStatus = DataLoadingStatus.NotLoaded;
        }
        else
        {
            int prevIndex = -1;
            // The position is remembered rather than the page, because new page instances replace
            // the old ones: with the table selected at index 1 and two or more pages after the
            // rebuild, the new page at index 1 is selected; otherwise the first page.
            if (SelectedPage != null && !_pages.IsNullOrEmpty()) prevIndex = _pages.IndexOf(SelectedPage);
            MvxObservableCollection<IChampionshipPageViewModel> pages = new();
            if (availableData.HasFlag(TeamAvailableData.ChampionshipMatches)) pages.Add(new ChampionshipMatchesViewModel());
            if (availableData.HasFlag(TeamAvailableData.ChampionshipTable)) pages.Add(new ChampionshipTableViewModel());
            if (availableData.HasFlag(TeamAvailableData.ChampionshipStats)) pages.Add(new ChampionshipStatsViewModel());
            if (availableData.HasFlag(TeamAvailableData.ChampionshipPlayOff)) pages.Add(new ChampionshipPlayOffViewModel());
            Pages = pages;
            if (prevIndex >= 0 && prevIndex < _pages.Count) SelectedPage = _pages[prevIndex];
            else SelectedPage = _pages.First();
        }
    }

    private async Task LoadContent(int pageIndex)
    {
        // Out-of-range indexes, including -1 from IndexOf, are ignored.
        if (pageIndex < 0 || pageIndex >= _pages.Count) return;
        Loading = true;
        try
        {
            await Task.Delay(256);
            await Pages[pageIndex].LoadContentIfNeeded();
        }
        catch (ConnectionException e)
        {
            // Page load exceptions, including the one the table page rethrows, end here, and
            // Loading is reset after either handler.
            OnConnectionException(e);
        }
        catch (Exception e)
        {
            OnException(e);
        }
        Loading = false;
    }

    private void OnSelectionChangedExecute(IChampionshipPageViewModel item)
    {
        SelectedPage = item;
    }

    private void OnGoToPage(GoToTabMessage message)
    {
        if (message.TabType == TabType.Championship)
        {
            if (message.Parameters?.ContainsKey("tab") == true)
            {
                string tabId = (string)message.Parameters["tab"];
                if (tabId == "table")
                {
                    // Pages is null until SetupPages has run; no page is found in that case.
                    _delayedSelectedPage = Pages?.FirstOrDefault(p => p.Type == ChampionshipPageType.Table);
                }
                else if (tabId == "playoff")
                {
                    _delayedSelectedPage = Pages?.FirstOrDefault(p => p.Type == ChampionshipPageType.PlayOff);
                }
                // On Android the page is selected now and also stays pending; selecting the same
                // page again in ViewAppeared changes nothing.
                if (DeviceInfo.Platform == DevicePlatform.Android && Pages?.Count > 0)
                {
                    SelectedPage = _delayedSelectedPage;
                }
            }
        }
    }

    private void YandexMetricaReport(ChampionshipPageType type)
    {
        switch (type)
        {
            case ChampionshipPageType.Matches:
                YandexMetrica.ReportEvent("championat.matches");
                break;
            case ChampionshipPageType.Table:
                YandexMetrica.ReportEvent("championat.table");
                break;
            case ChampionshipPageType.Stats:
                YandexMetrica.ReportEvent("championat.statistic");
                break;
            case ChampionshipPageType.PlayOff:
                YandexMetrica.ReportEvent("championat.playoff");
                break;
            default: break;
        }
    }

    public override void ViewAppeared()
    {
        base.ViewAppeared();
        // Applies a pending message selection once the view is shown, then clears it so it is used
        // only once.
        if (_delayedSelectedPage != null)
        {
            SelectedPage = _delayedSelectedPage;
            _delayedSelectedPage = null;
        }
    }
}
