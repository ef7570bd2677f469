/*
 * Drives the championship tab through the running app and checks what its four pages load from the
 * server and keep across selections. OpenChampionship starts the app, selects the tab and waits
 * for a first page; ShowPage selects a page only if it is not already shown and waits for the
 * caller's loaded check; ShowAgain leaves a page and returns to it. Tests that need particular
 * answers or failures set the shared server's Handler and clear it in finally, so other requests
 * still pass through.
 */
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Core.ViewModels.Home;
using Norvarel.Core.ViewModels.Match;
using Norvarel.Core.ViewModels.Match.Items;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The championship tab's jobs (tab 2), from the app's start against the API server replacement.
/// </summary>
public class ChampionshipTests : AppTest
{
    private static async Task<ChampionshipViewModel> OpenChampionship()
    {
        await StartAsync();
        await PhoneHost.StepAsync("tab:1");
        var championship = Assert.IsType<ChampionshipViewModel>(PhoneHost.Screen);
        // SelectedPage stays null until the tab has picked the page it shows first.
        await Until(() => championship.SelectedPage != null);
        return championship;
    }

    private static async Task<T> ShowPage<T>(ChampionshipViewModel championship, Func<T, bool> loaded)
    {
        var page = championship.Pages.OfType<T>().Single();
        // The page shown first loads on its own; tapping it again would load it twice.
        if (!((IChampionshipPageViewModel)page).IsSelected)
            championship.SelectionChangedCommand.Execute(page);
        await Until(() => loaded(page));
        return page;
    }

    /// <summary>
    /// Shows another page, then this one again, and waits for what showing it loads.
    /// </summary>
    private static async Task ShowAgain(ChampionshipViewModel championship, IChampionshipPageViewModel page)
    {
        championship.SelectionChangedCommand.Execute(championship.Pages.First(p => p != page));
        championship.SelectionChangedCommand.Execute(page);
        // Gives the reload time to start; checking Loading at once could pass on the value left
        // from the earlier load.
        await Task.Delay(1000);
        await Until(() => !championship.Loading);
    }

    [Fact]
    public async Task Matches_ShowTheLastSeasonByMonth_FilterHomeAndAway_AndOpenOnlyPlayedGames()
    {
        var championship = await OpenChampionship();
        Assert.Equal(new[] { ChampionshipPageType.Matches, ChampionshipPageType.Table, ChampionshipPageType.Stats, ChampionshipPageType.PlayOff },
            championship.Pages.Select(p => p.Type));
        var matches = await ShowPage<ChampionshipMatchesViewModel>(championship, m => m.MatchGroups != null);

        Assert.Equal("2026/27", matches.SelectedChampionshipSeason.Season);
        // The last season's eight games fall into four month groups of 2, 2, 3 and 1.
        Assert.Equal(new[] { 2, 2, 3, 1 }, matches.MatchGroups.Select(g => g.Items.Count));
        // Games not yet played get the scheduled item type, and the list ends with one.
        Assert.IsType<ScheduledMatchItemVM>(matches.Matches.Last());

        // FilterChangedCommand applies the chosen filter; the third one leaves four games.
        matches.SelectedFilter = matches.FilterItems[2];
        matches.FilterChangedCommand.Execute(null);
        Assert.Equal(new[] { "10-11", "11-20", "12-20", "01-15" }, matches.Matches.Select(m => m.Date.ToString("MM-dd")));

        matches.SelectedChampionshipSeason = matches.ChampionshipSeasons[0];
        await ((MvvmCross.Commands.IMvxAsyncCommand)matches.SeasonChangedCommand).ExecuteAsync();
        Assert.Equal(new[] { "02-14" }, matches.Matches.Select(m => m.Date.ToString("MM-dd")));
        // Showing the page again keeps the earlier season and its single game rather than going
        // back to the last season.
        await ShowAgain(championship, matches);
        Assert.Same(matches.ChampionshipSeasons[0], matches.SelectedChampionshipSeason);
        Assert.Equal(new[] { "02-14" }, matches.Matches.Select(m => m.Date.ToString("MM-dd")));

        await ((MvvmCross.Commands.IMvxAsyncCommand)matches.ShowMatchCommand).ExecuteAsync(championship.Pages.OfType<ChampionshipMatchesViewModel>().Single().Matches[0]);
        Assert.IsType<MatchMainViewModel>(PhoneHost.Screen);
    }

    [Fact]
    public async Task Matches_ListAComingGameWithoutAScore_EmptyForASeasonWithoutGames_AndStopLoadingWhenSeasonsFail()
    {
        var championship = await OpenChampionship();
        var matches = await ShowPage<ChampionshipMatchesViewModel>(championship, m => m.MatchGroups != null);
        matches.SelectedChampionshipSeason = matches.ChampionshipSeasons[0];
        // The handler reads games when each request arrives, so setting it before a command
        // changes that command's answer.
        string games = null;
        // Games of season 2025 are answered from games, the seasons list with a 500, and anything
        // else passes on to the server.
        LoopbackServer.Instance.Handler = (url, _) => url.StartsWith("/json/championship/2025/games/") ? (200, games)
            : url.StartsWith("/json/championship/?") ? (500, "{}") : null;
        try
        {
            games = "[{\"id\":\"105\",\"date\":\"2026-02-20T19:30:00\",\"status\":\"game_status_before\",\"homeTeam\":{\"id\":\"1\"},\"guestsTeam\":{\"id\":\"8\"}}]";
            await ((MvvmCross.Commands.IMvxAsyncCommand)matches.SeasonChangedCommand).ExecuteAsync();
            // A game before its start has no score fields and shows '-' as its home score.
            Assert.Equal("-", Assert.IsType<MatchItemVM>(matches.Matches.Single()).HomeTeamScore);

            games = "[]";
            await ((MvvmCross.Commands.IMvxAsyncCommand)matches.SeasonChangedCommand).ExecuteAsync();
            // An empty games array gives empty lists, not null ones.
            Assert.Empty(matches.Matches);
            Assert.Empty(matches.MatchGroups);

            // A fresh page must load the seasons list, which now fails with 500; the load ends
            // without throwing and with Loading cleared.
            var failed = new ChampionshipMatchesViewModel();
            await failed.LoadContentIfNeeded();
            Assert.False(failed.Loading);
        }
        finally
        {
            // Cleared even when an assert fails, so later tests reach the server again.
            LoopbackServer.Instance.Handler = null;
        }
    }

    [Fact]
    public async Task Table_StepsThroughItsFiltersBothWays_AndWrapsAround()
    {
        var championship = await OpenChampionship();
        var table = await ShowPage<ChampionshipTableViewModel>(championship, t => t.ChampionshipItems != null);
        Assert.Equal("west", table.SelectedFilterItem.Id);
        Assert.Equal(3, table.ChampionshipItems.Count);

        // Next moves from west to league, whose table has two rows.
        table.NextChampionshipCommand.Execute();
        await Until(() => table.ChampionshipItems.Count == 2);
        Assert.Equal("league", table.SelectedFilterItem.Id);

        // league is the last filter and west the first: Next wraps to west and Prev wraps back to
        // league, and the selection changes before any table arrives.
        table.NextChampionshipCommand.Execute();
        Assert.Equal("west", table.SelectedFilterItem.Id);
        table.PrevChampionshipCommand.Execute();
        Assert.Equal("league", table.SelectedFilterItem.Id);
    }

    [Fact]
    public async Task Table_KeepsItsFilterWhenShownAgain_ShowsOnlyTheChosenFiltersTable_AndStopsLoadingWithoutFilters()
    {
        var championship = await OpenChampionship();
        var table = await ShowPage<ChampionshipTableViewModel>(championship, t => t.ChampionshipItems != null);
        table.NextChampionshipCommand.Execute();
        await Until(() => table.ChampionshipItems.Count == 2);
        // The chosen filter and its table survive leaving the page and coming back.
        await ShowAgain(championship, table);
        Assert.Equal("league", table.SelectedFilterItem.Id);
        Assert.Equal(2, table.ChampionshipItems.Count);

        // The answer for a filter stepped past comes after the one chosen: the chosen one's table
        // stays.
        var answered = false;
        // West's table request is held a second, marks answered and then passes on; the filters
        // list answers empty. The server answers each request on its own task, so the wait holds
        // back only this one.
        LoopbackServer.Instance.Handler = (url, _) =>
        {
            if (!url.StartsWith("/json/championship/table/?filterId=west"))
                return url.StartsWith("/json/championship/table/filters/") ? (200, "[]") : null;
            Thread.Sleep(1000);
            answered = true;
            return null;
        };
        try
        {
            // The first Next goes from league to west and starts the slow request; 200 ms later
            // the second goes back to league, whose request is not held.
            table.NextChampionshipCommand.Execute();
            await Task.Delay(200);
            table.NextChampionshipCommand.Execute();
            await Until(() => answered);
            await Task.Delay(500);
            // After west's late answer, the selection and the two-row table are still league's.
            Assert.Equal("league", table.SelectedFilterItem.Id);
            Assert.Equal(2, table.ChampionshipItems.Count);

            // With an empty filters list the page stops loading, though there is no table to
            // fetch.
            var withoutFilters = new ChampionshipTableViewModel();
            await withoutFilters.LoadContentIfNeeded();
            Assert.False(withoutFilters.Loading);

            LoopbackServer.Instance.Handler = (url, _) => url.StartsWith("/json/championship/table/filters/") ? (500, "{}") : null;
            var failed = new ChampionshipTableViewModel();
            // Unlike the matches page, a failed filters request escapes LoadContentIfNeeded as
            // ConnectionException, yet Loading is still cleared.
            await Assert.ThrowsAsync<ConnectionBase.Exceptions.ConnectionException>(failed.LoadContentIfNeeded);
            Assert.False(failed.Loading);
        }
        finally
        {
            LoopbackServer.Instance.Handler = null;
        }
    }

    [Fact]
    public async Task HomeTableCard_OpensTheChampionshipTabOnItsTable()
    {
        await StartAsync();
        var home = Assert.IsType<HomeViewModel>(PhoneHost.Screen);
        // The home screen's table card opens the championship tab; the short delay lets the
        // navigation finish before the screen is read.
        await ((MvvmCross.Commands.IMvxAsyncCommand)home.TableItem.ChampionshipCommand).ExecuteAsync();
        await Task.Delay(200);

        var championship = Assert.IsType<ChampionshipViewModel>(PhoneHost.Screen);
        // The tab opens with the table page selected instead of its first page.
        await Until(() => championship.SelectedPage?.Type == ChampionshipPageType.Table);
    }

    [Fact]
    public async Task Stats_ShowLeadersOfTheLastSeason_ThenItsResults()
    {
        var championship = await OpenChampionship();
        var stats = await ShowPage<ChampionshipStatsViewModel>(championship, s => s.StatsItems != null);
        Assert.Equal(new[] { "Points", "Save percentage" }, stats.StatsItems.Select(s => s.CategoryName));

        stats.GoToResultsCommand.Execute(null);
        await Task.Delay(300);
        var results = Assert.IsType<ChampionshipGamesStatsViewModel>(PhoneHost.Screen);
        Assert.Equal(2, results.StatsItems.Count);
    }

    [Fact]
    public async Task PlayOff_ShowsTheBracket_AndASeriesOpensItsMatches()
    {
        var championship = await OpenChampionship();
        var playOff = await ShowPage<ChampionshipPlayOffViewModel>(championship, p => p.ChampionshipPlayOffItems != null);
        var bracket = playOff.ChampionshipPlayOffItems.Single();
        // One bracket, whose stages hold two series and then one.
        Assert.Equal(new[] { 2, 1 }, bracket.Stages.Select(s => s.Series.Count));

        await ((MvvmCross.Commands.IMvxAsyncCommand)playOff.GoToSeriesItemCommand).ExecuteAsync(bracket.Stages[0].Series[0]);
        await Task.Delay(300);
        var series = Assert.IsType<ChampionshipPlayOffSeriesViewModel>(PhoneHost.Screen);
        // The first series is Norvarel against Harbor Seals, with three games.
        Assert.Equal("Norvarel-Harbor Seals", series.Title);
        Assert.Equal(new[] { "201", "202", "203" }, series.Matches.Select(m => m.Id));

        await PhoneHost.StepAsync("ShowMatchCommand:0");
        Assert.IsType<MatchMainViewModel>(PhoneHost.Screen);
    }
}
