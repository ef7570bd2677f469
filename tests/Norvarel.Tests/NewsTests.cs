using Norvarel.Core.ViewModels.Menu;
using Norvarel.Core.ViewModels.News;
using Norvarel.Core.ViewModels.News.Filters;
using Norvarel.Core.ViewModels.News.NewsContent;
using Norvarel.Core.ViewModels.News.Items;
using Norvarel.Core.ViewModels._base.Frames;
using Norvarel.Droid.Phone;
using Norvarel.Droid.Phone.Controls.AdFox;
using Norvarel.Droid.Phone.Views.AdFox;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The news jobs, from the app's start against the API server replacement's 25 articles.
/// </summary>
public class NewsTests : AppTest
{
    // The feed's list lays out its rows on its own pass, and binding its last row asks for the next
    // page, so the feed is copied before it is read.
    private static List<NewsItemVM> Articles(NewsViewModel news) => news.NewsItems.ToArray().OfType<NewsItemVM>().ToList();

    [Fact]
    public async Task Feed_ShowsAnAdAfterEveryThreeArticles_ThatFoldsAwayWhenTheAdServiceHasNone()
    {
        await StartAsync();
        var news = await OpenAsync<NewsViewModel>();
        var ads = news.NewsItems.ToArray().Take(12).Select((item, index) => (item, index)).Where(p => p.item is AFBannerFrame).ToList();
        Assert.Equal(new[] { 3, 7, 11 }, ads.Select(p => p.index));

        // The running feed's list takes the items and its layout's template selector, which gives
        // ad items the banner layout, whose AdFoxLayout is bound to the item's Parameters and
        // Position.
        var list = PhoneHost.Presenter.Current.Fragment.View.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.news_list);
        Assert.Same(news.NewsItems, list.ItemsSource);
        Assert.IsType<AdFoxTemplateSelector>(list.ItemTemplateSelector);
        var adapter = (Android.Support.V7.Widget.RecyclerView.Adapter)list.Adapter;
        var viewType = adapter.GetItemViewType(ads[0].index);
        Assert.Equal(Resource.Layout.AdFoxItemBanner22ApplicationListItem, viewType);
        var holder = adapter.OnCreateViewHolder(list, viewType);
        adapter.OnBindViewHolder(holder, ads[0].index);
        var banner = Assert.IsType<AdFoxLayout>(((Android.Views.ViewGroup)holder.ItemView).GetChildAt(0));
        Assert.Equal(((AFBannerFrame)ads[0].item).Parameters, banner.Parameters);
        await Until(() => banner.LayoutParameters.Height == 1);

        // An article's row shows its publication date as a date.
        var row = adapter.OnCreateViewHolder(list, adapter.GetItemViewType(0));
        adapter.OnBindViewHolder(row, 0);
        var date = ((Core.ViewModels.Media.Items.MediaItemVM)news.NewsItems[0]).PublicationDate;
        Assert.Equal(Core.Helpers.DateTimeHelper.FormatDateWithYear(date), ((Android.Widget.TextView)((Android.Views.ViewGroup)row.ItemView).BoundViews.Single(b => b.Binding.StartsWith("Text PublicationDate")).View).Text);
        // Its badge shows the article's mark on the mark's colour.
        var badge = (Android.Widget.TextView)((Android.Views.ViewGroup)row.ItemView).BoundViews.Single(b => b.Binding.Contains("Text Badge.Text")).View;
        Assert.Equal(("matches", Android.Views.ViewStates.Visible), (badge.Text, badge.Visibility));
        Assert.IsType<Android.Graphics.Drawables.GradientDrawable>(badge.Background);
    }

    [Fact]
    public async Task Feed_PagesByLastIdToItsEnd_AndSearchesWithAnEmptyResult()
    {
        var news = await OpenAsync<NewsViewModel>();
        Assert.Equal("600", Articles(news)[0].Id);
        Assert.True(news.NewsItems.Count > 10);

        // The list's last row asks for the next page as MoreCommand does; each page starts after
        // the last article, and the feed ends at its 25th.
        await PhoneHost.StepAsync("MoreCommand");
        await PhoneHost.StepAsync("MoreCommand");
        await Until(() => Articles(news).Count == 25);
        Assert.Equal(Enumerable.Range(576, 25).Reverse().Select(i => i.ToString()), Articles(news).Select(a => a.Id));
        await PhoneHost.StepAsync("MoreCommand");
        Assert.Equal(25, Articles(news).Count);
        Assert.False(news.CanLoadMore);

        await PhoneHost.StepAsync("SearchText=Holm");
        await PhoneHost.StepAsync("SearchCommand");
        Assert.Equal(2, Articles(news).Count);
        Assert.False(news.ResultsEmpty);

        // "Nothing found" shows only for a search that finds nothing.
        var nothingFound = ((Android.Views.ViewGroup)PhoneHost.Presenter.Current.Fragment.View).BoundViews.Single(b => b.Binding.Contains("ResultsEmpty")).View;
        Assert.Equal(Android.Views.ViewStates.Gone, nothingFound.Visibility);
        await PhoneHost.StepAsync("SearchText=curling");
        await PhoneHost.StepAsync("SearchCommand");
        Assert.True(news.ResultsEmpty);
        Assert.Equal(Android.Views.ViewStates.Visible, nothingFound.Visibility);
        // Text with an ampersand is searched as a whole, not cut off at it.
        await PhoneHost.StepAsync("SearchText=Holm & Ek");
        await PhoneHost.StepAsync("SearchCommand");
        Assert.True(news.ResultsEmpty);

        // The feed starts again from its first article, and its list pages through it again.
        await PhoneHost.StepAsync("SearchText=\"\"");
        await PhoneHost.StepAsync("SearchCommand");
        Assert.Equal("600", Articles(news)[0].Id);
        await Until(() => Articles(news).Count == 25);
    }

    [Fact]
    public async Task Filters_AreAppliedOnLeavingTheirScreen()
    {
        var news = await OpenAsync<NewsViewModel>();

        await PhoneHost.StepAsync("GoToFiltersCommand");
        var filters = Assert.IsType<NewsFiltersViewModel>(PhoneHost.Screen);
        Assert.Equal(3, filters.FilterItems.Count);
        // The dates show as dates; the from date's dialog, cancelled, closes and sets no date.
        var from = filters.DateFrom;
        var shown = PhoneHost.Presenter.Current.Fragment.View.FindViewById<Android.Widget.TextView>(Resource.Id.filter_date_from);
        Assert.Equal(("01 SEP/2025", "31 DEC/2026"), (shown.Text, PhoneHost.Presenter.Current.Fragment.View.FindViewById<Android.Widget.TextView>(Resource.Id.filter_date_to).Text));
        shown.PerformClick();
        Assert.IsType<Android.App.DatePickerDialog>(Android.App.Dialog.Current);
        await PhoneHost.StepAsync("cancel");
        Assert.Null(Android.App.Dialog.Current);
        Assert.Equal(from, filters.DateFrom);
        await PhoneHost.StepAsync("SelectedSeason=2025/26");
        await PhoneHost.StepAsync("back");
        await Task.Delay(300);

        Assert.Same(news, PhoneHost.Screen);
        Assert.Equal(Enumerable.Range(576, 10).Reverse().Select(i => i.ToString()), Articles(news).Select(a => a.Id));
    }

    [Fact]
    public async Task Article_ShowsItsText_ChangesFont_AndShares()
    {
        await OpenAsync<NewsViewModel>();

        await PhoneHost.StepAsync("GoToNewsContentCommand:0");
        var article = Assert.IsType<NewsContentViewModel>(PhoneHost.Screen);
        Assert.Equal("Norvarel beat Harbor Seals in overtime", article.NewsContent.Title);
        Assert.Contains("<p>Norvarel beat Harbor Seals in overtime.</p>", article.NewsContentText);
        var tags = PhoneHost.Presenter.Current.Fragment.View.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.rv_tags);
        await Until(() => tags.ItemsSource == article.NewsContent.Tags);

        // The font bar's last size, labelled with its title, sets the largest font.
        var largest = PhoneHost.Presenter.Current.Fragment.View.FindViewById<Android.Widget.TextView>(Resource.Id.font_size_3);
        Assert.Equal(article.FontItems[3].Title, largest.Text);
        largest.PerformClick();
        await Until(() => article.NewsContentText.Contains("font-size: 20"));

        await PhoneHost.StepAsync("ShareCommand");
        Assert.Contains("[share] Norvarel beat Harbor Seals in overtime", Printed);
    }

    [Fact]
    public async Task MenuSearch_FindsArticles_AndOpensOne()
    {
        await StartAsync();
        await PhoneHost.StepAsync("tab:4");
        var menu = Assert.IsType<MenuViewModel>(PhoneHost.Screen);

        // While searching, the results list stands in place of the rubrics.
        var view = PhoneHost.Presenter.Current.Fragment.View;
        var (results, rubrics) = (view.FindViewById(Resource.Id.rv_more), view.FindViewById(Resource.Id.rv_programs));
        Assert.Equal((Android.Views.ViewStates.Gone, Android.Views.ViewStates.Visible), (results.Visibility, rubrics.Visibility));
        await PhoneHost.StepAsync("ShowSearchCommand");
        Assert.Equal((Android.Views.ViewStates.Visible, Android.Views.ViewStates.Gone), (results.Visibility, rubrics.Visibility));
        await PhoneHost.StepAsync("SearchText=Norvarel Youth");
        await PhoneHost.StepAsync("SearchCommand");
        Assert.Equal(new[] { "595", "577" }, menu.NewsResults.Select(n => n.Id));
        await PhoneHost.StepAsync("SearchCommand");
        Assert.Equal(new[] { "595", "577" }, menu.NewsResults.Select(n => n.Id));

        await PhoneHost.StepAsync("GoToNewsContentCommand:1");
        Assert.Equal("Norvarel Youth in the final", Assert.IsType<NewsContentViewModel>(PhoneHost.Screen).NewsContent.Title);
    }
}
