/*
 * Checks the team, player and club screens from the app's start against the data the loopback
 * server returns. Tests open a screen, then choose pages through selection commands, Android views
 * or PhoneHost steps, and wait with Until for each load. Three helpers remove repetition: Groups
 * reads group names, Select picks one page and waits for it, and Tap clicks a view on the screen
 * shown. One test swaps the server's Handler so that chosen urls answer with empty arrays, and it
 * restores the handler in finally so other tests see the usual data.
 */
using MvvmCross.Commands;
using Norvarel.Core.ViewModels.Club;
using Norvarel.Core.ViewModels.Club.Items;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Core.ViewModels.News.NewsContent;
using Norvarel.Core.ViewModels.Team;
using Norvarel.Core.ViewModels.Team.Items;
using Norvarel.Core.ViewModels.Team.Player;
using Android.Views;
using Android.Widget;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The team, player and club jobs, from the app's start against the API server replacement.
/// </summary>
public class TeamTests : AppTest
{
    /// <summary>
    /// Keeps only the group header items, skipping player rows, and returns their names in list
    /// order.
    /// </summary>
    private static List<string> Groups(TeamPlayersViewModel players) => players.Items.OfType<TeamGroupItemVM>().Select(g => g.GroupName).ToList();

    /// <summary>
    /// Finds the single page of type T and throws if there is none or more than one. It selects
    /// that page through the command and returns only once the given predicate holds. Pages load
    /// their data after being selected, so callers never read an empty list. For example,
    /// Select&lt;PlayerAboutViewModel&gt; with the predicate p.Text?.Length &gt; 0 returns the
    /// About page once its text has arrived.
    /// </summary>
    private static async Task<T> Select<T>(IMvxCommand selectionChanged, IEnumerable<object> pages, Func<T, bool> loaded)
    {
        var page = pages.OfType<T>().Single();
        selectionChanged.Execute(page);
        await Until(() => loaded(page));
        return page;
    }

    // A tap on a view of the screen shown.
    private static void Tap(int id) => PhoneHost.Presenter.Current.Fragment.View.FindViewById<Android.Views.View>(id).PerformClick();

    [Fact]
    public async Task Roster_ShowsGroups_AndItsFilterNarrowsThem_KeepingTheChoiceWhenReopened()
    {
        // The team screen has three pages, and the roster is the first. It waits for its three
        // groups before any filter change.
        var team = await OpenAsync<TeamMainViewModel>();
        Assert.Equal(3, team.Pages.Count);
        var players = (TeamPlayersViewModel)team.Pages[0];
        await Until(() => Groups(players).Count == 3);

        // The team screen's filter button opens the filter; its choices show while a value is chosen.
        ((Android.Views.ViewGroup)PhoneHost.Presenter.Current.Fragment.View).BoundViews.Single(b => b.Binding.Contains("FilterClickedCommand")).View.PerformClick();
        await Until(() => PhoneHost.Screen is TeamFilterViewModel);
        var filter = (TeamFilterViewModel)PhoneHost.Screen;
        // The championship filter starts at the current season, which is awaited before the role
        // choices are opened.
        await Until(() => filter.ChampionshipFilterValue?.Title == "2026/27");
        var choices = ((Android.Views.ViewGroup)PhoneHost.Presenter.Current.Fragment.View).BoundViews.Single(b => b.Binding.Contains("FilterItems")).View;
        // The choice list stays hidden until a filter button is tapped. The second button shows
        // four role choices, and FilterCancelled hides the list again.
        Assert.Equal(Android.Views.ViewStates.Gone, choices.Visibility);
        Tap(Norvarel.Droid.Phone.Resource.Id.xFilterButton2);
        Assert.Equal(4, filter.FilterItems.Count);
        Assert.Equal(Android.Views.ViewStates.Visible, choices.Visibility);
        await PhoneHost.StepAsync("FilterCancelled");
        Assert.Equal(Android.Views.ViewStates.Gone, choices.Visibility);
        Tap(Norvarel.Droid.Phone.Resource.Id.xFilterButton2);
        // Goalies is chosen and confirmed first, but the test expects the role to stay "All
        // players". Only the later Forwards choice becomes the role, as the filter shows when it
        // is reopened.
        await PhoneHost.StepAsync("SelectedFilterItem=Goalies");
        await PhoneHost.StepAsync("FilterSelected");
        Assert.Equal("All players", filter.RoleFilterValue.Title);
        await PhoneHost.StepAsync("SelectedFilterItem=Forwards");
        await PhoneHost.StepAsync("FilterSelected");
        await PhoneHost.StepAsync("back");
        // Back from the filter reloads the roster, and only the Forwards group remains.
        await Until(() => Groups(players).SequenceEqual(new[] { "Forwards" }));

        // The reopened filter still holds Forwards, so the choice persists between openings. The
        // season is then switched, and the single group left holds two players.
        await PhoneHost.StepAsync("FilterClickedCommand");
        filter = Assert.IsType<TeamFilterViewModel>(PhoneHost.Screen);
        Assert.Equal("Forwards", filter.RoleFilterValue.Title);
        Tap(Norvarel.Droid.Phone.Resource.Id.xFilterButton);
        await PhoneHost.StepAsync("SelectedFilterItem=2025/26");
        await PhoneHost.StepAsync("FilterSelected");
        await PhoneHost.StepAsync("back");
        await Until(() => players.Items.OfType<TeamGroupItemVM>().Single().Items.Count == 2);
    }

    [Fact]
    public async Task CoachesAndStaff_ListTheirPeople_AndACoachOpensHisDetails()
    {
        var team = await OpenAsync<TeamMainViewModel>();
        // The staff page lists three persons.
        var staff = await Select<TeamPersonalViewModel>(team.SelectionChangedCommand, team.Pages, p => p.Persons?.Count > 0);
        Assert.Equal(3, staff.Persons.Count);
        var coaches = await Select<TeamCoachesViewModel>(team.SelectionChangedCommand, team.Pages, p => p.Coaches?.Count > 0);

        // Coaches mixes item kinds, so the first ClubPersonItemVM is chosen. The details screen
        // knows the full name at once, but its info fields arrive later.
        await ((IMvxAsyncCommand)coaches.GoToPersonDetailsCommand).ExecuteAsync(coaches.Coaches.OfType<ClubPersonItemVM>().First());
        var details = Assert.IsType<ClubPersonDetailsViewModel>(PhoneHost.Screen);
        Assert.Equal("Anders Holt", details.FullName);
        await Until(() => details.PersonDetails != null);
        Assert.Equal("Born", details.PersonDetails.InfoFields.Single().Key);
    }

    [Fact]
    public async Task PlayerPage_ShowsEachTabFromTheServer_AndFiltersStatisticsAndNews()
    {
        var team = await OpenAsync<TeamMainViewModel>();
        var players = (TeamPlayersViewModel)team.Pages[0];
        await Until(() => Groups(players).Count == 3);
        // Forwards is the roster's last group, and its first player is the one whose page is
        // opened. That page has seven tabs.
        var lund = players.Items.OfType<TeamGroupItemVM>().Last().Items[0];
        await ((IMvxAsyncCommand)players.ItemSelectedCommand).ExecuteAsync(lund);
        var player = Assert.IsType<PlayerMainViewModel>(PhoneHost.Screen);
        Assert.Equal(("Erik Lund", "Forward", 7), (player.Name, player.Role, player.Items.Count));

        // The player's tabs are copied into a list of objects so Select can search them by type.
        var pages = player.Items.Cast<object>().ToList();
        Assert.Equal(4, (await Select<PlayerInformationViewModel>(player.SelectionChangedCommand, pages, p => p.Items?.Count > 0)).Items.Count);
        Assert.StartsWith("Erik Lund came", (await Select<PlayerAboutViewModel>(player.SelectionChangedCommand, pages, p => p.Text?.Length > 0)).Text);
        var achievements = await Select<PlayerAchievementsViewModel>(player.SelectionChangedCommand, pages, p => p.CollectionItems?.Count > 0);
        Assert.Equal((2, 1), (achievements.CollectionItems.Count, achievements.TableItems.Count));

        var statistics = await Select<PlayerStatisticsViewModel>(player.SelectionChangedCommand, pages, p => p.StatisticsItems.Count > 0);
        Assert.Equal(2, statistics.StatisticsItems.Count);
        // Both filters are applied by setting the filter kind and the chosen value, then running
        // FilterSelectedCommand. The type filter Play-off leaves one row out of two. The
        // championship filter 2025/26 then changes the type filter's id and the first statistic's
        // value.
        statistics.CurrentFilterType = PlayerStatisticsViewModel.FilterType.Type;
        statistics.SelectedFilterItem = "Play-off";
        await ((IMvxAsyncCommand)statistics.FilterSelectedCommand).ExecuteAsync();
        Assert.Single(statistics.StatisticsItems);
        statistics.CurrentFilterType = PlayerStatisticsViewModel.FilterType.Championship;
        statistics.SelectedFilterItem = "2025/26";
        await ((IMvxAsyncCommand)statistics.FilterSelectedCommand).ExecuteAsync();
        Assert.Equal(("2025", "52"), (statistics.TypeFilterValue.Id, statistics.StatisticsItems[0].Items[0].Value));

        var news = await Select<PlayerNewsViewModel>(player.SelectionChangedCommand, pages, p => p.NewsItems?.Count > 0);
        // The filter opens on the current category; Done without a new choice keeps it, Cancel drops a choice.
        Assert.Equal(("Matches", "Matches"), (news.CurrentFilter, news.SelectedFilterItem));
        await ((IMvxAsyncCommand)news.FilterSelected).ExecuteAsync();
        Assert.Equal("Matches", news.CurrentFilter);
        news.SelectedFilterItem = "Club";
        news.ResetFilterItems.Execute(null);
        Assert.Equal("Matches", news.SelectedFilterItem);
        news.SelectedFilterItem = "Club";
        await ((IMvxAsyncCommand)news.FilterSelected).ExecuteAsync();
        Assert.Equal("Club", news.CurrentFilter);
        // Team holds 11 of his articles: the list's last row asks for those after the first 10.
        news.SelectedFilterItem = "Team";
        await ((IMvxAsyncCommand)news.FilterSelected).ExecuteAsync();
        await Until(() => news.NewsItems.Count == 11);
        await ((IMvxAsyncCommand)news.GoToNewsContentCommand).ExecuteAsync(news.NewsItems[0]);
        Assert.IsType<NewsContentViewModel>(PhoneHost.Screen);
        await PhoneHost.StepAsync("back");

        var photos = await Select<PlayerPhotoViewModel>(player.SelectionChangedCommand, pages, p => p.Items?.Count > 0);
        await ((IMvxAsyncCommand)photos.SelectionChangedCommand).ExecuteAsync(photos.Items[1]);
        Assert.IsType<PhotoViewerViewModel>(PhoneHost.Screen);
        await PhoneHost.StepAsync("back");

        // The video list pages itself to the player's last video.
        var videos = await Select<PlayerVideoViewModel>(player.SelectionChangedCommand, pages, p => p.Items?.Count > 0);
        // The video list loads further pages by itself until the player's twelve videos are all
        // listed.
        await Until(() => videos.Items.Count == 12);
    }

    [Fact]
    public async Task Club_ShowsHistoryByPeriod_AnEventsText_AchievementsAndHeads()
    {
        var club = await OpenAsync<ClubViewModel>();
        var history = (ClubHistoryViewModel)club.Pages[0];
        // The periods and the first events are read only after the page reports its content as
        // loaded.
        await Until(() => history.DataLoadingStatus == Core.Models.DataLoadingStatus.ContentLoaded);
        Assert.Equal(3, history.Periods.Count);
        Assert.Equal("First league title", history.Events[0].Title);

        // A late answer for the default period may replace the chosen period's events afterwards,
        // so every list the page shows is kept.
        var shown = new System.Collections.Concurrent.ConcurrentQueue<string>();
        history.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(history.Events)) shown.Enqueue(history.Events.FirstOrDefault()?.Title); };
        history.SelectPeriodCommand.Execute(history.Periods[0]);
        await Until(() => shown.Contains("The club is founded"));
        history.SelectPeriodCommand.Execute(history.Periods[2]);
        // Choosing the third period again must leave its list shown, and its first event opens a
        // text screen.
        await Until(() => history.Events.FirstOrDefault()?.Title == "First league title");
        await ((IMvxAsyncCommand)history.GoToEventContentCommand).ExecuteAsync(history.Events[0]);
        var content = Assert.IsType<ClubHistoryContentViewModel>(PhoneHost.Screen);
        await Until(() => content.Text != null);
        Assert.Contains("seventh game", content.Text);
        await PhoneHost.StepAsync("back");

        var achievements = await Select<ClubAchievementsViewModel>(club.SelectionChangedCommand, club.Pages, p => p.Achievements?.Count > 0);
        Assert.Equal(3, achievements.Achievements.Count);
        var heads = await Select<ClubHeadsViewModel>(club.SelectionChangedCommand, club.Pages, p => p.Persons?.Count > 0);
        Assert.Equal("Henrik Falk", heads.Persons.Single().FullName);
    }

    [Fact]
    public async Task AnEmptyAnswer_EmptiesTheListShown_InsteadOfKeepingThePreviousOne()
    {
        var empty = new List<string>();
        // Any url containing one of the listed fragments gets a 200 answer with an empty array,
        // and every other url gets null. Since the list starts empty, the first loads still see
        // the usual data, such as three roster groups.
        LoopbackServer.Instance.Handler = (url, body) => empty.Any(url.Contains) ? (200, "[]") : null;
        try
        {
            var team = await OpenAsync<TeamMainViewModel>();
            var players = (TeamPlayersViewModel)team.Pages[0];
            await Until(() => Groups(players).Count == 3);
            // Each fragment is added only after the normal load, so only the request made after
            // the next change gets an empty answer.
            empty.Add("rolesId=");
            await PhoneHost.StepAsync("FilterClickedCommand");
            await PhoneHost.StepAsync("CurrentFilter=\"Role\"");
            await PhoneHost.StepAsync("SelectedFilterItem=Forwards");
            await PhoneHost.StepAsync("FilterSelected");
            await PhoneHost.StepAsync("back");
            // The empty answer must clear the roster, not leave the three previous groups on
            // screen.
            await Until(() => players.Items.Count == 0);

            var club = (ClubViewModel)await PhoneHost.OpenAsync(nameof(ClubViewModel));
            var history = (ClubHistoryViewModel)club.Pages[0];
            await Until(() => history.DataLoadingStatus == Core.Models.DataLoadingStatus.ContentLoaded);
            // A late answer for the default period may come after the chosen period's.
            var shown = new System.Collections.Concurrent.ConcurrentQueue<int>();
            history.PropertyChanged += (_, e) => { if (e.PropertyName == nameof(history.Events)) shown.Enqueue(history.Events.Count); };
            // Only the chosen period's url answers empty. Any update with zero events ends the
            // wait, even if a late default-period answer replaces it afterwards.
            empty.Add($"/club/history/{history.Periods[1].Id}/");
            history.SelectPeriodCommand.Execute(history.Periods[1]);
            await Until(() => shown.Contains(0));

            var help = (Core.ViewModels.Help.HelpViewModel)await PhoneHost.OpenAsync("HelpViewModel");
            await Until(() => help.Items.Count > 0);
            // A search text that matches nothing must leave the help list empty.
            await PhoneHost.StepAsync("SearchText=nothing-like-this");
            await PhoneHost.StepAsync("SearchCommand");
            Assert.Empty(help.Items);

            // The second tab opens the championship. Its table page first lists three rows, and
            // the next championship then answers empty.
            await PhoneHost.StepAsync("tab:1");
            var championship = Assert.IsType<Core.ViewModels.Championship.ChampionshipViewModel>(PhoneHost.Screen);
            await Until(() => championship.SelectedPage != null);
            var table = championship.Pages.OfType<Core.ViewModels.Championship.ChampionshipTableViewModel>().Single();
            championship.SelectionChangedCommand.Execute(table);
            await Until(() => table.ChampionshipItems?.Count == 3);
            empty.Add("/championship/table/");
            table.NextChampionshipCommand.Execute();
            // An empty table answer must both clear the rows and set the status back to NotLoaded.
            await Until(() => table.ChampionshipItems.Count == 0 && table.DataLoadingStatus == Core.Models.DataLoadingStatus.NotLoaded);

            var playOff = championship.Pages.OfType<Core.ViewModels.Championship.ChampionshipPlayOffViewModel>().Single();
            championship.SelectionChangedCommand.Execute(playOff);
            await Until(() => playOff.ChampionshipPlayOffItems?.Count == 1);
            // A season change with an empty games-series answer must clear the play-off list.
            empty.Add("/gamesseries/");
            await Run(playOff.SeasonChangedCommand);
            Assert.Empty(playOff.ChampionshipPlayOffItems);
        }
        finally
        {
            // Restores the usual answers even when an assertion failed, so later tests are
            // unaffected.
            LoopbackServer.Instance.Handler = null;
        }
    }

    [Fact]
    public async Task TeamFromTheMenu_MakesItsPageFragmentsForItsPageViewModels_AndASwipeSelectsThePage()
    {
        // Starts the app normally and reaches the team screen through the fifth tab's menu, not
        // through OpenAsync.
        await StartAsync();
        await PhoneHost.StepAsync("tab:4");
        var menu = Assert.IsType<Core.ViewModels.Menu.MenuViewModel>(PhoneHost.Screen);
        var item = menu.ItemGroups.SelectMany(g => g.Items).OfType<Core.ViewModels.Menu.Items.MenuItemVM>().First(i => i.Type == Core.ViewModels.Menu.Models.MenuItemType.Team);
        await Run(menu.SelectionChangedCommand, item);
        var team = Assert.IsType<TeamMainViewModel>(PhoneHost.Screen);

        // The roster lays out a row per player through its adapter: a group's first row shows the
        // group's name, its last row the separator, and the ad at the end its banner. The pages are
        // made again when the screen's pages are set, so the page shown is read once it is laid out.
        var fragment = PhoneHost.Presenter.Current.Fragment;
        // Looks up the roster again on every call, because the page fragments are recreated when
        // the pages are set. It returns null until the page is laid out.
        Norvarel.Droid.Phone.Controls.AdFox.AdFoxRecyclerView Roster() => fragment.ChildFragmentManager.Fragments.LastOrDefault()?.View?.FindViewById<Norvarel.Droid.Phone.Controls.AdFox.AdFoxRecyclerView>(Norvarel.Droid.Phone.Resource.Id.xList);
        // The roster is read only once all eight rows are laid out.
        await Until(() => Roster()?.ChildCount == 8);
        var players = Assert.IsType<Norvarel.Droid.Phone.Views.Team.Pages.TeamPlayersFragment>(Assert.Single(fragment.ChildFragmentManager.Fragments));
        Assert.Same(team.Pages[0], players.ViewModel);
        var roster = Roster();
        View Row(int position, int id) => roster.GetChildAt(position).FindViewById(id);
        // Group names sit in rows 0, 2 and 4. For rows 1, 5 and 6 the progress layout heights are
        // checked: -2 is Android's WRAP_CONTENT, and the others are a fixed 98.
        Assert.Equal(new[] { "Goalkeepers", "Defenders", "Forwards" }, new[] { 0, 2, 4 }.Select(p => ((TextView)Row(p, Norvarel.Droid.Phone.Resource.Id.groupName)).Text));
        Assert.Equal(new[] { 98, -2, 98 }, new[] { 1, 5, 6 }.Select(p => Row(p, Norvarel.Droid.Phone.Resource.Id.progressLayout).LayoutParameters.Height));
        Assert.Equal("Lars Vik", ((TextView)((ViewGroup)roster.GetChildAt(1)).GetChildAt(0)).Text);
        // Row 7, the last row, holds the ad, whose first child is an AdFoxLayout.
        Assert.IsType<Norvarel.Droid.Phone.Controls.AdFox.AdFoxLayout>(((ViewGroup)roster.GetChildAt(7)).GetChildAt(0));

        var pager = fragment.View.FindViewById<Norvarel.Droid.Phone.Controls.BindableViewPager.BindableFragmentPager>(Norvarel.Droid.Phone.Resource.Id.view_pager);
        // The swipe updates SelectedPage before the next line reads it. The last child fragment is
        // then the staff fragment bound to the third page.
        pager.SetCurrentItem(2, true);
        Assert.Same(team.Pages[2], team.SelectedPage);
        Assert.Same(team.Pages[2], Assert.IsType<Norvarel.Droid.Phone.Views.Team.Pages.TeamPersonalFragment>(fragment.ChildFragmentManager.Fragments.Last()).ViewModel);
    }
}
