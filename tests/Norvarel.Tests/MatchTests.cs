/*
 * Drives the match centre through the running phone app. Each test opens a match view model by its
 * id and waits until its tabs exist. It then selects pages and runs commands the way a tap would,
 * and checks the view models and, in places, the Android views behind them. Until polls a
 * condition, so every check after a load waits for that condition instead of assuming the data is
 * already there. PhoneHost.Screen gives the view model on top after a navigation, which is how the
 * tests see a screen open or close. The voting test writes the sign-in settings itself partway
 * through, so what it sees depends on the order of its own steps.
 */
using MvvmCross.Commands;
using Norvarel.Core;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Match;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.ViewModels.Match.Pages;
using Norvarel.Core.ViewModels.News.NewsContent;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The match centre's jobs, from the app's start against the API server replacement: game 101 is
/// played, 102 is coming.
/// </summary>
public class MatchTests : AppTest
{
    /// <summary>
    /// Opens the match screen with the id wrapped in double quotes and returns only once the tab
    /// list holds a page. The null-conditional check covers Items still being null just after
    /// opening.
    /// </summary>
    private static async Task<MatchMainViewModel> OpenMatch(string id)
    {
        var match = await OpenAsync<MatchMainViewModel>($"\"{id}\"");
        await Until(() => match.Items?.Count > 0);
        return match;
    }

    private static async Task<T> ShowPage<T>(MatchMainViewModel match, Func<T, bool> loaded)
    {
        // Single throws if the tabs hold no page of T or hold more than one. The exact GetType
        // comparison keeps a subclass of T from matching as well.
        var page = match.Items.OfType<T>().Single(p => p.GetType() == typeof(T));
        // Selecting through SelectionChangedCommand stands in for a tab tap, and the loaded
        // callback decides when that page's data counts as arrived.
        match.SelectionChangedCommand.Execute(page);
        await Until(() => loaded(page));
        return page;
    }

    [Fact]
    public async Task PlayedMatch_HasEveryTab_AndItsInfoShowsScoreGoalsAndEvents()
    {
        var match = await OpenMatch("101");
        // Assert.Equal on sequences compares element by element, so both the set of tabs and their
        // order are checked.
        Assert.Equal(new[] { PageType.Information, PageType.Series, PageType.Table, PageType.Leaders, PageType.Roster, PageType.Statistics, PageType.Voting, PageType.News, PageType.Media },
            match.Items.Select(p => p.Type));

        // Index 0 is the information page because the order asserted above puts Information first.
        var info = (MatchInfoViewModel)match.Items[0];
        await Until(() => info.Items.Count > 0);
        Assert.Equal(("3", "2"), (info.HomeScore, info.GuestsScore));
        Assert.Equal(2, info.Items.OfType<MatchInfoEventItemVM>().Count());
        // A played match neither reloads itself nor offers an action row, unlike the coming match
        // in the next test.
        Assert.False(info.AutoReload);
        Assert.Empty(info.Items.OfType<MatchInfoActionItemVM>());
    }

    [Fact]
    public async Task ComingMatch_HasOnlyItsEarlyTabs_AndListsItsBroadcasts()
    {
        var match = await OpenMatch("102");
        Assert.Equal(new[] { PageType.Information, PageType.Series, PageType.Table }, match.Items.Select(p => p.Type));
        var info = (MatchInfoViewModel)match.Items[0];
        await Until(() => info.Items.Count > 0);
        // With no score yet, the score shows "-".
        Assert.Equal("-", info.HomeScore);
        Assert.Single(info.Items.OfType<MatchInfoTimerItemVM>());

        // Casting to IMvxAsyncCommand lets the test await ExecuteAsync, so the navigation has
        // ended before PhoneHost.Screen is read. Single fails on zero or several action rows.
        await ((IMvxAsyncCommand)info.Items.OfType<MatchInfoActionItemVM>().Single().ActionCommand).ExecuteAsync();
        var broadcasts = Assert.IsType<MatchBroadcastsViewModel>(PhoneHost.Screen);
        Assert.Equal(2, broadcasts.Items.Count);
        await PhoneHost.StepAsync("CloseCommand");
        // Assert.Same proves that closing returns to the same match instance, not to a newly built
        // one.
        Assert.Same(match, PhoneHost.Screen);
    }

    [Fact]
    public async Task AllGoalsAndPenalties_OpenFromTheInfo_AndSwitchLists()
    {
        var match = await OpenMatch("101");
        var info = (MatchInfoViewModel)match.Items[0];
        await Until(() => info.Items.Count > 0);

        await ((IMvxAsyncCommand)info.Items.OfType<MatchInfoMoreItemVM>().Single().MoreCommand).ExecuteAsync();
        var more = Assert.IsType<MatchMoreViewModel>(PhoneHost.Screen);
        Assert.True(more.Goals);
        Assert.Equal(3, more.Items.Count);
        // The list's header switches it, and keeps the choice marked as the list lays out again.
        var view = PhoneHost.Presenter.Current.Fragment.View;
        await Until(() => view.FindViewById(Droid.Phone.Resource.Id.button_removals) != null);
        view.FindViewById(Droid.Phone.Resource.Id.button_removals).PerformClick();
        await Until(() => more.Items.Count == 1);
        // The short delay lets the list lay out again after the switch. The Selected flags are
        // therefore read from the re-bound header rather than just after the click.
        await Task.Delay(200);
        Assert.Equal((false, true), (view.FindViewById(Droid.Phone.Resource.Id.button_goals).Selected, view.FindViewById(Droid.Phone.Resource.Id.button_removals).Selected));
        await PhoneHost.StepAsync("CloseCommand");
        Assert.Same(match, PhoneHost.Screen);
    }

    [Fact]
    public async Task Pages_LoadTheirData_RosterLinesWrap_AndNewsOpenAnArticle()
    {
        var match = await OpenMatch("101");

        // Each page waits on its own sign of loading. Statistics waits on PlayerName rather than a
        // list count because that is what it fills.
        Assert.Equal(2, (await ShowPage<MatchSeriesViewModel>(match, p => p.Items.Count > 0)).Items.Count);
        Assert.Equal(3, (await ShowPage<MatchTableViewModel>(match, p => p.Items.Count > 0)).Items.Count);
        Assert.Equal(2, (await ShowPage<MatchLeadersViewModel>(match, p => p.Items.Count > 0)).Items.Count);
        var statistics = await ShowPage<MatchStatisticsViewModel>(match, p => p.PlayerName != null);
        Assert.Equal("Erik Lund", statistics.PlayerName);
        Assert.Equal(2, (await ShowPage<MatchMediaViewModel>(match, p => p.Items.Count > 0)).Items.Count);

        // The roster has two lines, of 5 and 4 rows, and both ends wrap. Next from the second line
        // gives the first, and Prev from the first gives the second.
        var roster = await ShowPage<MatchRosterViewModel>(match, p => p.Items.Count > 0);
        Assert.Equal(("First line", 5), (roster.LineTitle, roster.Items.Count));
        roster.NextLineCommand.Execute(null);
        Assert.Equal(("Second line", 4), (roster.LineTitle, roster.Items.Count));
        roster.NextLineCommand.Execute(null);
        Assert.Equal("First line", roster.LineTitle);
        roster.PrevLineCommand.Execute(null);
        Assert.Equal("Second line", roster.LineTitle);

        var news = await ShowPage<MatchNewsViewModel>(match, p => p.NewsItems.Count > 0);
        // The first news item is passed as the command's parameter.
        await ((IMvxAsyncCommand)news.GoToNewsContentCommand).ExecuteAsync(news.NewsItems[0]);
        Assert.IsType<NewsContentViewModel>(PhoneHost.Screen);
    }

    [Fact]
    public async Task Voting_TakesThreePlayers_AsksToSignInFirst_AndIsCountedOnce()
    {
        var match = await OpenMatch("101");
        var vote = await ShowPage<MatchVoteViewModel>(match, p => p.Items.Count > 0);
        // Four taps on the page's rows tick three players; each row's box shows its tick.
        var page = PhoneHost.Presenter.Current.Fragment.ChildFragmentManager.Fragments.OfType<Norvarel.Droid.Phone.Views.Match.Pages.MatchVoteFragment>().Single();
        // The list is taken as the fourth child of the page's root view. A different layout would
        // make the as-cast give null.
        var rows = ((Android.Views.ViewGroup)page.View).GetChildAt(3) as MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView;
        // Waiting until every item has its row keeps GetChildAt from returning null in the taps
        // below.
        await Until(() => rows.ChildCount == vote.Items.Count);
        // Four rows are tapped but only three end up ticked, so the tap on the fourth row is
        // refused once three players are chosen.
        for (var i = 0; i < 4; i++)
            rows.GetChildAt(i).PerformClick();
        Assert.Equal(3, vote.Items.Count(p => p.IsChecked));
        // A row's check box is read as that row's third child.
        Assert.Equal(new[] { true, true, true, false }, Enumerable.Range(0, 4).Select(i => ((Android.Widget.CheckBox)((Android.Views.ViewGroup)rows.GetChildAt(i)).GetChildAt(2)).Checked));

        // The message is only shown on failure and dumps the state that CanExecute depends on.
        Assert.True(vote.VoteCommand.CanExecute(null), $"{vote.Voted} {vote.Items.Count} {vote.GoalkeeperItems?.Count} {string.Join(",", vote.Items.Select(i => i.GetType().Name + i.IsChecked))}");
        await ((IMvxAsyncCommand)vote.VoteCommand).ExecuteAsync();
        // Not signed in yet, so voting leads to the sign-in screen instead of counting the vote.
        Assert.IsType<AuthViewModel>(PhoneHost.Screen);

        // Writing the token and email signs the user in. The match is then reopened so a fresh
        // view model reads them.
        AppSettings.UserToken = "user-token-1";
        AppSettings.UserEmail = "fan@hockeyclub.example";
        match = await OpenMatch("101");
        vote = await ShowPage<MatchVoteViewModel>(match, p => p.Items.Count > 0);
        Assert.False(vote.Voted);
        foreach (var player in vote.Items.Take(3))
            vote.SelectionChangedCommand.Execute(player);
        await ((IMvxAsyncCommand)vote.VoteCommand).ExecuteAsync();

        Assert.True(vote.Voted);
        // The vote's result lists the three chosen players in the order they were selected, each
        // with a role.
        Assert.Equal(new[] { ("Erik Lund", "Forward"), ("Jonas Ek", "Forward"), ("Oskar Berg", "Defender") }, vote.BestPlayers.Select(p => (p.Name, p.RoleName)));
        Assert.False(vote.VoteCommand.CanExecute(null));

        // A fresh view model that shows the vote as already cast and three players marked proves
        // the server kept the vote.
        match = await OpenMatch("101");
        vote = await ShowPage<MatchVoteViewModel>(match, p => p.Items.Count > 0);
        Assert.True(vote.Voted);
        Assert.Equal(3, vote.Items.Count(p => p.Voted));
    }
}
