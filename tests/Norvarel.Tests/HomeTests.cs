/*
 * Drives the Home tab of a started app against canned server data. It covers the dashboard blocks
 * and their pagers, team switching and the blocks a team lacks, story playback, match card buttons
 * and links, a goal highlight opened from the events list, and when the rate prompt appears.
 * Assertions reach into Android views found by resource id and into pager pages built through the
 * adapter, and they check platform effects through Printed lines such as [browser] and [dialog]. A
 * team is switched by running SelectTeamCommand and then tapping the dialog entry.
 */
using Norvarel.Core;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Home;
using Norvarel.Core.ViewModels.Home.Pages;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Droid.Phone.Controls;
using Norvarel.Droid.Phone.Views.Media;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The Home tab's jobs, from the app's start against the API server replacement.
/// </summary>
public class HomeTests : AppTest
{
    private static async Task<HomeViewModel> OpenHome()
    {
        await StartAsync();
        // StartAsync must land on Home; the type check fails the test otherwise.
        return Assert.IsType<HomeViewModel>(PhoneHost.Screen);
    }

    [Fact]
    public async Task Dashboard_ShowsEveryBlockFromTheServer_AndABannerOpensItsUrl()
    {
        var home = await OpenHome();

        Assert.Equal(1, home.Team?.Id);
        Assert.Equal(new[] { "Season tickets on sale", "Match report" }, home.BannerItems.Select(b => b.Title));
        Assert.Equal(new[] { "101", "102", "103" }, home.MatchesItems.Select(m => m.Id));
        // The first removal among all matches' events shows its length as "2 min"; matches without
        // events count as empty.
        Assert.Equal("2 min", home.MatchesItems.OfType<Core.ViewModels.Match.Items.MatchItemVM>().SelectMany(m => m.Events ?? new()).OfType<Core.ViewModels.Match.Items.MatchRemovalItemVM>().First().Length);
        // The default match is index 1, the coming game after the played one.
        Assert.Equal(1, home.DefaultMatchItemIndex);
        Assert.Equal(HomeViewModel.TableType.Regular, home.ChampionshipTableType);
        Assert.Equal(3, home.TableItem.Items.Count);
        // Counts in order: stories, statistics, best players, photos, videos, sponsors.
        Assert.Equal(new[] { 2, 3, 2, 2, 1, 2 }, new[] { home.StoryItems.Count, home.StatisticsItems.Count, home.BestPlayers.Count, home.PhotoItems.Count, home.VideoItems.Count, home.SponsorItems.Count });

        // The pagers hold the items: matches open on the default match, a banner page's tap runs its banner.
        var view = PhoneHost.Presenter.Current.Fragment.View;
        // Both pagers live on the current fragment's view and fill asynchronously.
        var banners = view.FindViewById<Droid.Phone.Controls.BindableViewPager.BindableViewPager>(Droid.Phone.Resource.Id.bannerViewPager);
        var matches = view.FindViewById<Droid.Phone.Controls.BindableViewPager.BindableViewPager>(Droid.Phone.Resource.Id.matchesViewPager);
        // The wait also needs the matches pager on DefaultMatchItemIndex 1. Building banner page 0
        // through the adapter and clicking it opens that banner's URL, seen as a [browser] line.
        await Until(() => banners.Adapter.Count == 2 && matches.Adapter.Count == 3 && matches.CurrentItem == 1);
        ((Android.Views.View)banners.Adapter.InstantiateItem(banners, 0)).PerformClick();
        await Until(() => Printed.Contains("[browser]"));
        Assert.Contains("[browser] https://tickets.hockeyclub.example/season", Printed);

        // The match centre hides the action bar; back on Home it shows again, with the team title,
        // and the match pager on the match it showed.
        var activity = (Droid.Phone.MainActivity)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity;
        // Page 2 is set without animation, so the return can show that the pager kept it.
        matches.SetCurrentItem(2, false);
        await ((MvvmCross.Commands.IMvxAsyncCommand)home.MatchesItems[0].MainButtonCommand).ExecuteAsync();
        Assert.IsType<Core.ViewModels.Match.MatchMainViewModel>(PhoneHost.Screen);
        Assert.False(activity.SupportActionBar.IsShowing);
        // Its toolbar's up arrow goes back.
        PhoneHost.Presenter.Current.Fragment.View.FindViewById<Android.Support.V7.Widget.Toolbar>(Droid.Phone.Resource.Id.toolbar).GetChildAt(0).PerformClick();
        await Until(() => PhoneHost.Screen == home);
        Assert.True(activity.SupportActionBar.IsShowing);
        // One toolbar child means the team title was not added a second time on return.
        Assert.Equal(1, activity.Toolbar.ChildCount);
        Assert.Equal(2, PhoneHost.Presenter.Current.Fragment.View.FindViewById<Droid.Phone.Controls.BindableViewPager.BindableViewPager>(Droid.Phone.Resource.Id.matchesViewPager).CurrentItem);

        // A tab tap closes the match centre opened over the tabs.
        await ((MvvmCross.Commands.IMvxAsyncCommand)home.MatchesItems[0].MainButtonCommand).ExecuteAsync();
        await PhoneHost.StepAsync("tab:4");
        // CanPop is false because the tab tap dropped the match centre from the stack.
        Assert.False(PhoneHost.Presenter.CanPop());

        // A team chosen there moves Home's match pager, made again under the tabs, to its default match.
        await PhoneHost.StepAsync("SelectTeamCommand");
        // The second team is picked, then Home's fragment is built again under the tabs, so its
        // pager is looked up anew.
        await PhoneHost.StepAsync("tap:1");
        await PhoneHost.StepAsync("tab:0");
        matches = PhoneHost.Presenter.Current.Fragment.View.FindViewById<Droid.Phone.Controls.BindableViewPager.BindableViewPager>(Droid.Phone.Resource.Id.matchesViewPager);
        await Until(() => home.Team?.Id == 2 && matches.CurrentItem == home.DefaultMatchItemIndex);
    }

    [Fact]
    public async Task ATeamInItsPlayOff_SeesTheBracket_AndLosesTheBlocksItLacks()
    {
        var home = await OpenHome();
        await PhoneHost.StepAsync("SelectTeamCommand");
        // The team dialog lists the three teams, with the current one marked by an asterisk.
        Assert.Contains("[dialog] * Norvarel | Norvarel-2 | Norvarel Youth", Printed);
        await PhoneHost.StepAsync("tap:1");
        await Task.Delay(300);
        // Picking index 1 makes the connection service send the Team header with value 2 on later
        // requests.
        Assert.Equal("2", MvvmCross.Mvx.IoCProvider.Resolve<ConnectionBase.Services.IConnectionService>().Headers["Team"]);

        // This team is in its play-off, so Home shows the play-off card and no statistics.
        Assert.Equal(HomeViewModel.TableType.Playoff, home.ChampionshipTableType);
        Assert.Equal("Play-off 2026/27", home.PlayOffItem.Title);
        Assert.NotNull(home.MatchesItems);
        Assert.Null(home.StatisticsItems);

        // A team without the championship and statistics blocks shows nothing of the last team's.
        await PhoneHost.StepAsync("SelectTeamCommand");
        // The third team lacks both blocks, so the play-off item and statistics title clear and
        // both table cards hide.
        await PhoneHost.StepAsync("tap:2");
        await Until(() => home.PlayOffItem == null);
        Assert.Null(home.StatisticsTitle);
        var cards = new[] { Droid.Phone.Resource.Id.playoff_table, Droid.Phone.Resource.Id.regular_table }.Select(PhoneHost.Presenter.Current.Fragment.View.FindViewById).ToList();
        await Until(() => cards.All(c => c.Visibility == Android.Views.ViewStates.Gone));

        // The toolbar holds the team title of the screen shown, and only that one.
        var toolbar = ((Droid.Phone.MainActivity)Microsoft.Maui.ApplicationModel.Platform.CurrentActivity).Toolbar;
        Assert.Equal(1, toolbar.ChildCount);
        var homeTitle = toolbar.GetChildAt(0);
        // The menu tab replaces the toolbar's title view instead of adding a second one.
        await PhoneHost.StepAsync("tab:4");
        var menu = Assert.IsType<Core.ViewModels.Menu.MenuViewModel>(PhoneHost.Screen);
        Assert.Equal(1, toolbar.ChildCount);
        Assert.NotSame(homeTitle, toolbar.GetChildAt(0));
        // The menu loads asynchronously; for this team it offers the championship entry but no
        // team entry.
        await Until(() => menu.ItemGroups.SelectMany(g => g.Items).OfType<Core.ViewModels.Menu.Items.MenuItemVM>().Any(i => i.Type == Core.ViewModels.Menu.Models.MenuItemType.Championship));
        Assert.DoesNotContain(menu.ItemGroups.SelectMany(g => g.Items).OfType<Core.ViewModels.Menu.Items.MenuItemVM>(), i => i.Type == Core.ViewModels.Menu.Models.MenuItemType.Team);
    }

    [Fact]
    public async Task Stories_PlayVideoByVideo_MarkSeenStories_AndCloseAfterTheLast()
    {
        var home = await OpenHome();

        // The first story has two videos. NextVideoCommand steps through them, then moves on to
        // the next story and marks the first one seen.
        await PhoneHost.StepAsync("StoryCommand:0");
        var story = Assert.IsType<StoryViewModel>(PhoneHost.Screen);
        Assert.Equal("Training day", story.Title);
        Assert.Equal(2, story.Items.Count);

        await PhoneHost.StepAsync("NextVideoCommand");
        Assert.Same(story.Items[1], story.CurrentVideo);
        await PhoneHost.StepAsync("NextVideoCommand");
        Assert.Equal("Behind the bench", story.Title);
        Assert.True(home.StoryItems[0].Seen);

        // Stepping past the last story closes the viewer, returns to Home and leaves every story
        // marked seen.
        await PhoneHost.StepAsync("NextVideoCommand");
        Assert.Same(home, PhoneHost.Screen);
        Assert.All(home.StoryItems, s => Assert.True(s.Seen));
    }

    [Fact]
    public async Task MatchCard_OpensTicketsAndOdds_AndAskForSignInBeforePredicting()
    {
        var home = await OpenHome();
        // Index 1 is the coming match that sells tickets; index 0 has been played.
        var upcoming = home.MatchesItems[1];
        // Only a coming match's card offers a ticket.
        var pager = PhoneHost.Presenter.Current.Fragment.View.FindViewById<Droid.Phone.Controls.BindableViewPager.BindableViewPager>(Droid.Phone.Resource.Id.matchesViewPager);
        await Until(() => pager.Adapter?.Count == 3);
        // Tickets builds a page's view through the adapter and reads the visibility of the view
        // bound to TicketsButtonCommand.
        Android.Views.ViewStates Tickets(int page) => ((Android.Views.ViewGroup)pager.Adapter.InstantiateItem(pager, page)).BoundViews.Single(b => b.Binding.Contains("TicketsButtonCommand")).View.Visibility;
        Assert.Equal((Android.Views.ViewStates.Gone, Android.Views.ViewStates.Visible), (Tickets(0), Tickets(1)));
        // Its main button reads as what it does for the match's state, and a coming match without
        // tickets (103) offers its info.
        string MainButton(int page) => ((Android.Widget.TextView)((Android.Views.ViewGroup)pager.Adapter.InstantiateItem(pager, page)).BoundViews.Single(b => b.Binding.Contains("Click MainButtonCommand") && b.View.Visibility == Android.Views.ViewStates.Visible).View).Text;
        // Only the page whose visible main button is bound shows its text: the played match and
        // 103 offer match info, while 102 offers tickets.
        Assert.Equal((Core.Resources.Home.HomeResources.MatchInfoTitle, Core.Resources.Home.HomeResources.BuyTicketTitle, Core.Resources.Home.HomeResources.MatchInfoTitle), (MainButton(0), MainButton(1), MainButton(2)));

        upcoming.MainButtonCommand.Execute(null);
        upcoming.BetUrlCommand.Execute(null);
        // Both commands open the browser with the game's ticket and odds URLs; the delay lets the
        // lines print.
        await Task.Delay(100);
        Assert.Contains("[browser] https://tickets.hockeyclub.example/game/102", Printed);
        Assert.Contains("[browser] https://bookmaker.example/game/102", Printed);

        // Predicting needs a signed-in user, so without one NavigationCommand opens the sign-in
        // screen.
        await ((MvvmCross.Commands.IMvxAsyncCommand)upcoming.NavigationCommand).ExecuteAsync();
        Assert.IsType<AuthViewModel>(PhoneHost.Screen);
    }

    [Fact]
    public async Task GoalHighlight_OpensFromTheGoal_NotFromAPenalty_AndCloses()
    {
        var home = await OpenHome();
        var played = home.MatchesItems[0];
        // The goal taken is the first one with a highlight URL; a penalty has none to open.
        var goal = played.Events.OfType<MatchGoalItemVM>().First(g => !string.IsNullOrEmpty(g.HighlightUrl));
        var penalty = played.Events.OfType<MatchRemovalItemVM>().First();

        // The match pager's first page lists the match's events through MatchEventTemplateSelector;
        // a tap on one runs the list's command.
        var pager = PhoneHost.Presenter.Current.Fragment.View.FindViewById<Droid.Phone.Controls.BindableViewPager.BindableViewPager>(Droid.Resource.Id.matchesViewPager);
        // Page 0's view holds exactly one MvxRecyclerView, which is bound to the played match's
        // Events.
        var events = ((Android.Views.ViewGroup)pager.Adapter.InstantiateItem(pager, 0)).BoundViews.Select(b => b.View).OfType<MvvmCross.DroidX.RecyclerView.MvxRecyclerView>().Single();
        Assert.Same(played.Events, events.ItemsSource);
        // "Goals and penalties" opens the events.
        Assert.Equal(Android.Views.ViewStates.Gone, events.Visibility);
        // The events list stays hidden until ExpandCommand opens it.
        played.ExpandCommand.Execute(null);
        Assert.Equal(Android.Views.ViewStates.Visible, events.Visibility);
        // A goal's row shows its scorer in the first of three fixed slots, with no list of its own
        // to take a touch; the empty slots, and a goal type a regular goal lacks, are gone.
        await Until(() => events.ChildCount == played.Events.Count);
        // Rows are laid out asynchronously, so the wait needs one child per event. Shown returns
        // the texts of a row's visible children, or null when the row is not a ViewGroup.
        string[] Shown(MatchGoalItemVM item) => events.GetChildAt(played.Events.IndexOf(item)) is Android.Views.ViewGroup row ? Enumerable.Range(0, row.ChildCount).Select(row.GetChildAt).Where(v => v.Visibility == Android.Views.ViewStates.Visible).Select(v => ((Android.Widget.TextView)v).Text).ToArray() : null;
        Assert.Equal(new[] { "7'", "Erik\nLund" }, Shown(goal));
        // A major goal fills the third slot with its short type label, which a regular goal leaves
        // hidden.
        Assert.Equal(new[] { "51'", "Jonas\nEk", Core.Resources.Match.MatchResources.GoalMajorShort }, Shown(played.Events.OfType<MatchGoalItemVM>().Single(g => g.GoalType == Norvarel.API.Models.ScoreGoalType.Major)));
        var adapter = (Android.Support.V7.Widget.RecyclerView.Adapter)events.Adapter;
        // The adapter's view type is the layout id, so a penalty row uses the MatchRemovalItem
        // layout.
        Assert.Equal(Droid.Resource.Layout.MatchRemovalItem, adapter.GetItemViewType(played.Events.IndexOf(penalty)));
        events.ItemClick.Execute(penalty);
        await Task.Delay(100);
        Assert.Same(home, PhoneHost.Screen);

        // A tap on the goal opens the video viewer with the goal's highlight URL in its web view,
        // while the tap on the penalty left Home in place.
        events.ItemClick.Execute(goal);
        await Task.Delay(100);
        var viewer = Assert.IsType<VideoViewer2ViewModel>(PhoneHost.Screen);
        var view = Assert.IsType<VideoViewer2Fragment>(PhoneHost.Presenter.Current.Fragment);
        Assert.Equal("https://video.hockeyclub.example/goal/101-1", view.View.FindViewById<VideoWebView>(Droid.Resource.Id.video_web_view).Url);

        await PhoneHost.StepAsync("CloseCommand");
        Assert.Same(home, PhoneHost.Screen);
    }

    [Fact]
    public async Task RatePrompt_ComesAfterThirtyDays_OpensTheStore_AndWaitsAgain()
    {
        // Twenty-nine days after the last request, no store link is opened.
        AppSettings.LastReviewRequested = DateTime.UtcNow.AddDays(-29);
        await OpenHome();
        Assert.DoesNotContain("play.google.com", Printed);

        AppSettings.LastReviewRequested = DateTime.UtcNow.AddDays(-31);
        await OpenHome();
        await Task.Delay(100);
        // After thirty-one days the store page opens in the browser and LastReviewRequested is
        // reset to now, so the thirty-day wait starts again.
        Assert.Contains("[browser] https://play.google.com/store/apps/details?id=com.norvarel", Printed);
        Assert.True(DateTime.UtcNow - AppSettings.LastReviewRequested < TimeSpan.FromMinutes(1));
    }
}
