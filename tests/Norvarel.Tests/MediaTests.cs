/*
 * Covers the media section, whose tabs are photo albums, the video channel, Instagram and
 * broadcasts, each a page of the media main view model. The main view model is opened with "false"
 * or "true", and with "true" the second tab starts selected. Page selects a tab and waits for its
 * list, and Ids picks the ids of media rows out of a list that may hold other row kinds. Filters
 * are set through properties and then applied by awaiting a filter command, after which the whole
 * list is compared in order. Several tests tap the Android views behind a page, or read what they
 * show. Dialogs, shares and browser calls are checked through the text the app printed, collected
 * in Printed.
 */
using MvvmCross.Commands;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Core.ViewModels.Media.Items;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The media jobs, from the app's start against the API server replacement.
/// </summary>
public class MediaTests : AppTest
{
    /// <summary>
    /// Single throws unless exactly one page is of type T. The cast to IMediaPageViewModel requires
    /// T to implement it.
    /// </summary>
    private static async Task<T> Page<T>(MediaMainViewModel media, Func<T, bool> loaded)
    {
        var page = media.Items.OfType<T>().Single();
        // The tab shown first loads on its own; tapping it again would load it twice.
        if (!((IMediaPageViewModel)page).Selected)
            media.SelectionChangedCommand.Execute(page);
        await Until(() => loaded(page));
        return page;
    }

    /// <summary>
    /// Only MediaItemVM rows are counted or listed, and any other kind of row is skipped.
    /// </summary>
    private static List<string> Ids(IEnumerable<object> items) => items.OfType<MediaItemVM>().Select(i => i.Id).ToList();

    [Fact]
    public async Task PhotoAlbums_PageAndFilterByType_AndAnAlbumOpensItsPhotosFullScreen()
    {
        var media = await OpenAsync<MediaMainViewModel>("false");
        Assert.Equal(new[] { PageType.Photo, PageType.NorvarelTV, PageType.Instagram, PageType.Broadcasts }, media.Items.Select(p => p.Type));
        var photos = await Page<MediaPhotoViewModel>(media, p => p.PhotoAlbumItems.Count > 0);
        Assert.Equal("720", Ids(photos.PhotoAlbumItems)[0]);
        // The next page comes when the list shows its last row, or on MoreCommand.
        await ((IMvxAsyncCommand)photos.MoreCommand).ExecuteAsync();
        // After the second page the list holds 14 media rows.
        await Until(() => Ids(photos.PhotoAlbumItems).Count == 14);

        photos.SelectedFilterItem = "Training";
        // The filter replaces the list with the matching albums only, and the order stays as the
        // server gives it.
        await ((IMvxAsyncCommand)photos.FilterSelected).ExecuteAsync();
        Assert.Equal(new[] { "719", "716", "713", "710", "707" }, Ids(photos.PhotoAlbumItems));

        // Sharing prints the chosen album's link, which shows that the first row after filtering
        // is album 719.
        await ((IMvxAsyncCommand)photos.PhotoAlbumItems.OfType<MediaItemVM>().First().ShareCommand).ExecuteAsync();
        Assert.Contains("https://hockeyclub.example/photo/719", Printed);

        await ((IMvxAsyncCommand)photos.GoToAlbumCommand).ExecuteAsync(photos.PhotoAlbumItems[0]);
        var album = Assert.IsType<PhotoAlbumViewModel>(PhoneHost.Screen);
        await Until(() => album.Items?.Count == 4);
        // The step runs the album's SelectionChangedCommand for the photo at index 2, and the
        // viewer then opens on that third photo.
        await PhoneHost.StepAsync("SelectionChangedCommand:2");
        var viewer = Assert.IsType<PhotoViewerViewModel>(PhoneHost.Screen);
        Assert.Equal("http://127.0.0.1/img/a719-3.jpg", viewer.SelectedItem);
        // The pager's adapter is read to confirm that the viewer holds every photo of the album,
        // not just the chosen one.
        var pager = PhoneHost.Presenter.Current.Fragment.View.FindViewById<Droid.Phone.Controls.BindableViewPager.BindableViewPager>(Droid.Phone.Resource.Id.view_pager);
        Assert.Equal(4, pager.Adapter.Count);
        // The viewer opens on the chosen photo, and a swipe chooses the photo shown.
        await Until(() => pager.CurrentItem == 2);
        // A swipe to index 0 sets SelectedItem to the first photo, and the title counts from one,
        // so it reads "1 of 4".
        pager.SetCurrentItem(0, true);
        Assert.Equal(("http://127.0.0.1/img/a719-1.jpg", "1 of 4"), (viewer.SelectedItem, viewer.Title));
        await PhoneHost.StepAsync("BackNavigationCommand");
        Assert.Same(album, PhoneHost.Screen);
        // Back makes the album's view again, which puts its own title in the bar.
        Assert.Equal(album.Title, Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.Title);
    }

    [Fact]
    public async Task Videos_FilterBySeasonAndCategory_AndOneOpensInTheViewer()
    {
        var media = await OpenAsync<MediaMainViewModel>("true");
        // Starting with "true" selects the second tab, so Page does not tap it again.
        Assert.True(media.Items[1].Selected);
        var videos = await Page<MediaNorvarelTVViewModel>(media, p => p.VideoItems.Count > 0);
        Assert.Equal(8, Ids(videos.VideoItems).Count);

        // The filter type is set before the value, so the same FilterSelected command applies a
        // category first and then a season.
        videos.CurrentFilterType = MediaNorvarelTVViewModel.FilterType.Category;
        videos.SelectedFilterItem = "Interviews";
        // This command takes a parameter, which is given null here.
        await ((IMvxAsyncCommand)videos.FilterSelected).ExecuteAsync(null);
        Assert.Equal(new[] { "859", "857", "855", "853" }, Ids(videos.VideoItems));
        videos.CurrentFilterType = MediaNorvarelTVViewModel.FilterType.Season;
        videos.SelectedFilterItem = "2025/26";
        await ((IMvxAsyncCommand)videos.FilterSelected).ExecuteAsync(null);
        Assert.Equal(new[] { "851", "849", "847" }, Ids(videos.VideoItems));

        // A video's row shares it.
        var list = PhoneHost.Presenter.Current.Fragment.ChildFragmentManager.Fragments.OfType<Droid.Phone.Views.Media.Pages.MediaNorvarelTVFragment>().Single().View.FindViewById<Android.Views.ViewGroup>(Droid.Phone.Resource.Id.listView);
        // Share is re-run by each poll because rows only appear as the list lays out. It flattens
        // the bound views of the rows shown and takes the first whose binding mentions
        // ShareCommand.
        Android.Views.View Share() => Enumerable.Range(0, list.ChildCount).Select(list.GetChildAt).OfType<Android.Views.ViewGroup>()
            .SelectMany(row => row.BoundViews).FirstOrDefault(b => b.Binding.Contains("ShareCommand")).View;
        await Until(() => Share() != null);
        Share().PerformClick();
        // A video without a mark shows no badge.
        Assert.Equal(Android.Views.ViewStates.Gone, Enumerable.Range(0, list.ChildCount).Select(list.GetChildAt).OfType<Android.Views.ViewGroup>().SelectMany(row => row.BoundViews).First(b => b.Binding.Contains("Text Badge.Text")).View.Visibility);
        await Until(() => Printed.Contains("[share]"));

        await ((IMvxAsyncCommand)videos.SelectionChangedCommand).ExecuteAsync(videos.VideoItems[0]);
        var viewer = Assert.IsType<VideoViewerViewModel>(PhoneHost.Screen);
        // The viewer fills VideoUrl after it opens, so the test waits for it before comparing.
        await Until(() => viewer.VideoUrl != null);
        Assert.Equal("https://video.hockeyclub.example/851", viewer.VideoUrl);
    }

    [Fact]
    public async Task Instagram_OpensAPhotoFullScreen()
    {
        var media = await OpenAsync<MediaMainViewModel>("false");
        var instagram = await Page<MediaInstagramViewModel>(media, p => p.Items?.Count > 0);
        // Only rows of the Content type are counted, so any other row kind in the list is not part
        // of the six.
        Assert.Equal(6, instagram.Items.Count(i => i.ItemType == Core.Models.AFItemType.Content));
        await ((IMvxAsyncCommand)instagram.SelectionChangedCommand).ExecuteAsync(instagram.Items[4]);
        Assert.Equal("http://127.0.0.1/img/ig5.jpg", Assert.IsType<PhotoViewerViewModel>(PhoneHost.Screen).SelectedItem);
    }

    [Fact]
    public async Task Broadcasts_FilterByYearAndMonth_AndOnePlaysWithItsClips()
    {
        var media = await OpenAsync<MediaMainViewModel>("false");
        var broadcasts = await Page<MediaBroadcastsViewModel>(media, p => p.BroadcastsItems.Count > 0);
        // The year and month filters start on the ids asserted here, and the list then holds two
        // broadcasts.
        Assert.Equal(("2026", "12"), (broadcasts.YearsFilterValue.Id, broadcasts.MonthFilterValue.Id));
        Assert.Equal(2, broadcasts.BroadcastsItems.Count);

        // A tap on the year or the month value lists its choices in a dialog, the current one checked.
        var page = PhoneHost.Presenter.Current.Fragment.ChildFragmentManager.Fragments.OfType<Droid.Phone.Views.Media.Pages.MediaBroadcastsFragment>().Single().View;
        page.FindViewById(Droid.Phone.Resource.Id.filterButton).PerformClick();
        Assert.Equal(MediaBroadcastsViewModel.FilterType.Years, broadcasts.CurrentFilterType);
        // The printed dialog lists the choices separated by " | " and marks the current one with
        // "*".
        Assert.Contains("[dialog] * 2026 | 2025", Printed);
        // The step taps the second choice in the dialog. Choosing another year changes the month
        // value too, here to March, so the wait is on the month.
        await PhoneHost.StepAsync("tap:1");
        await Until(() => broadcasts.MonthFilterValue?.Title == "March");
        page.FindViewById(Droid.Phone.Resource.Id.filterButton2).PerformClick();
        Assert.Contains("[dialog] * March | February", Printed);
        await PhoneHost.StepAsync("tap:1");
        // Choosing the second month leaves a single broadcast in the list.
        await Until(() => broadcasts.BroadcastsItems.Count == 1);
        var only = Assert.IsType<BroadcastItemVM>(Assert.Single(broadcasts.BroadcastsItems));

        await ((IMvxAsyncCommand)broadcasts.SelectionChangedCommand).ExecuteAsync(only);
        var viewer = Assert.IsType<BroadcastViewerViewModel>(PhoneHost.Screen);
        // The viewer's first row is the whole broadcast and the next three are its periods, four
        // rows in all.
        await Until(() => viewer.BroadcastUrl != null && viewer.Items.Count == 4 && viewer.Items[0].Title == "Broadcast 946");
        Assert.Equal(new[] { "Period 1", "Period 2", "Period 3" }, viewer.Items.Skip(1).Select(i => i.Title));
        Assert.Equal("https://video.hockeyclub.example/broadcast/946", viewer.BroadcastUrl);
        // Playing sets IsPlaying, and the bound video view becomes visible with the broadcast's
        // URL.
        viewer.PlayCommand.Execute(null);
        Assert.True(viewer.IsPlaying);
        var player = ((Android.Views.ViewGroup)PhoneHost.Presenter.Current.Fragment.View).BoundViews.Select(b => b.View).OfType<Droid.Phone.Controls.VideoWebView>().Single();
        Assert.Equal((Android.Views.ViewStates.Visible, viewer.BroadcastUrl), (player.Visibility, player.VideoUrl));
        // Choosing the fourth row, the third period, switches the URL to that clip's address and
        // stops playback.
        viewer.SelectionChangedCommand.Execute(viewer.Items[3]);
        Assert.Equal(("https://video.hockeyclub.example/broadcast/946/3", false), (viewer.BroadcastUrl, viewer.IsPlaying));
        // The chosen clip's row is marked.
        var clips = (Android.Views.ViewGroup)((Android.Views.ViewGroup)PhoneHost.Presenter.Current.Fragment.View).BoundViews.Single(b => b.Binding.Contains("ItemsSource Items")).View;
        await Until(() => clips.ChildCount == 4);
        Assert.Equal(new[] { false, false, false, true }, Enumerable.Range(0, 4).Select(i => clips.GetChildAt(i).Selected));
    }
}
