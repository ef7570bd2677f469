/*
 * Loads the Home tab's blocks in parallel and exposes each one as a bindable property. Initialize
 * and ReloadContent both end in LoadContent, which reads AppSettings.TeamData once and passes it
 * to LoadBlock for every block. LoadBlock either clears the block's properties or awaits its
 * loader, which calls one service with OnUnbindCTS.Token and replaces the whole collection. A
 * language change message reruns LoadContent, and Unbind drops that subscription. The banner,
 * story, photo and video commands turn a tapped item into navigation, and stories also record
 * which ones were seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using Microsoft.Maui.ApplicationModel;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.Resources.Menu;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels._base.Items;
using Norvarel.Core.ViewModels.Championship.Items;
using Norvarel.Core.ViewModels.Home.Items;
using Norvarel.Core.ViewModels.Home.Pages;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Core.ViewModels.Media.Items;

namespace Norvarel.Core.ViewModels.Home
{
    /// <summary>
    /// The Home tab. Each block loads only when the selected team's TeamData has its flag, and a
    /// block that fails to load keeps what it showed without stopping the others.
    /// </summary>
    public class HomeViewModel : TeamSelectionViewModel
    {
        /// <summary>
        /// Tells the view which of TableItem and PlayOffItem to show; LoadTable sets it after
        /// filling the matching one.
        /// </summary>
        public enum TableType
        {
            Regular,
            Playoff
        }

        #region - Fields -
        /// <summary>
        /// Services are injected once and only read afterwards; each feeds one or more blocks, and
        /// _mainService feeds three of them.
        /// </summary>
        readonly IBannersService _bannersService;
        readonly IMainService _mainService;
        readonly IChampionshipService _championshipService;
        readonly IPhotosService _photosService;
        readonly IVideosService _videosService;
        readonly IPlayersService _playersService;
        readonly ISponsorsService _sponsorsService;

        /// <summary>
        /// Kept so Unbind can unsubscribe from LanguageChangedMessage; it is null until Initialize
        /// subscribes.
        /// </summary>
        MvxSubscriptionToken _languageToken;

        /// <summary>
        /// Backing fields of the bindable properties; a block's field is null before its first load
        /// and after the team turns out to lack that block.
        /// </summary>
        MvxObservableCollection<MainBannerItemVM> _bannerItems;
        MvxObservableCollection<MatchItemVM> _matchesItems;
        int _defaultMatchItemIndex;
        TableType _championshipTableType;
        HomeChampionshipTableItemVM _tableItem;
        ChampionshipPlayOffItemVM _playOffItem;
        MvxObservableCollection<HomeStoryItemVM> _storyItems;
        string _statisticsTitle;
        MvxObservableCollection<HomeStatisticsItemVM> _statisticsItems;
        MvxObservableCollection<MatchBestPlayerItemVM> _bestPlayers;
        MvxObservableCollection<MediaItemVM> _photoItems;
        MvxObservableCollection<MediaItemVM> _videoItems;
        MvxObservableCollection<SponsorItemVM> _sponsorItems;

        IMvxCommand _bannerCommand;
        IMvxCommand _storyCommand;
        IMvxCommand _photoCommand;
        IMvxCommand _videoCommand;
        #endregion

        #region - Properties -
        public MvxObservableCollection<MainBannerItemVM> BannerItems { get => _bannerItems; set => SetProperty(ref _bannerItems, value); }

        public MvxObservableCollection<MatchItemVM> MatchesItems { get => _matchesItems; set => SetProperty(ref _matchesItems, value); }

        /// <summary>
        /// The match the matches pager opens on, as the server marks it.
        /// </summary>
        public int DefaultMatchItemIndex { get => _defaultMatchItemIndex; set => SetProperty(ref _defaultMatchItemIndex, value); }

        public TableType ChampionshipTableType { get => _championshipTableType; set => SetProperty(ref _championshipTableType, value); }

        public HomeChampionshipTableItemVM TableItem { get => _tableItem; set => SetProperty(ref _tableItem, value); }

        public ChampionshipPlayOffItemVM PlayOffItem { get => _playOffItem; set => SetProperty(ref _playOffItem, value); }

        public MvxObservableCollection<HomeStoryItemVM> StoryItems { get => _storyItems; set => SetProperty(ref _storyItems, value); }

        public string StatisticsTitle { get => _statisticsTitle; set => SetProperty(ref _statisticsTitle, value); }

        public MvxObservableCollection<HomeStatisticsItemVM> StatisticsItems { get => _statisticsItems; set => SetProperty(ref _statisticsItems, value); }

        public MvxObservableCollection<MatchBestPlayerItemVM> BestPlayers { get => _bestPlayers; set => SetProperty(ref _bestPlayers, value); }

        public MvxObservableCollection<MediaItemVM> PhotoItems { get => _photoItems; set => SetProperty(ref _photoItems, value); }

        public MvxObservableCollection<MediaItemVM> VideoItems { get => _videoItems; set => SetProperty(ref _videoItems, value); }

        public MvxObservableCollection<SponsorItemVM> SponsorItems { get => _sponsorItems; set => SetProperty(ref _sponsorItems, value); }

        /// <summary>
        /// A banner with a deep link opens its screen; otherwise its url opens in the browser.
        /// </summary>
        public IMvxCommand BannerCommand => _bannerCommand ??= new MvxAsyncCommand<MainBannerItemVM>(OnBannerExecute);

        public IMvxCommand StoryCommand => _storyCommand ??= new MvxAsyncCommand<HomeStoryItemVM>(OnStoryExecute);

        /// <summary>
        /// The tapped item itself is passed as the navigation parameter to the album or video
        /// viewer.
        /// </summary>
        public IMvxCommand PhotoCommand => _photoCommand ??= new MvxAsyncCommand<MediaItemVM>(item => Navigate<PhotoAlbumViewModel, MediaItemVM>(item));

        public IMvxCommand VideoCommand => _videoCommand ??= new MvxAsyncCommand<MediaItemVM>(item => Navigate<VideoViewerViewModel, MediaItemVM>(item));
        #endregion

        public HomeViewModel(IBannersService bannersService, IMainService mainService, IChampionshipService championshipService,
                             IPhotosService photosService, IVideosService videosService, IPlayersService playersService,
                             ISponsorsService sponsorsService)
        {
            // Set here and again on each language change, so the title follows the current
            // resources.
            Title = MenuResources.Home;

            _bannersService = bannersService;
            _mainService = mainService;
            _championshipService = championshipService;
            _photosService = photosService;
            _videosService = videosService;
            _playersService = playersService;
            _sponsorsService = sponsorsService;
        }

        #region - Lifecycle -
        public override async Task Initialize()
        {
            // base.ReloadContent calls the base step directly rather than this override, so
            // LoadContent runs once below instead of twice.
            await base.Initialize();
            await base.ReloadContent();

            // A team or language change reloads the whole tab.
            _languageToken = Messenger.Subscribe<LanguageChangedMessage>(async message =>
            {
                Title = MenuResources.Home;
                await LoadContent();
            });

            // The subscription is made before the first load, so a language change during that
            // load starts a second LoadContent alongside it.
            await LoadContent();
        }

        public override void Unbind()
        {
            if (_languageToken != null)
                Messenger.Unsubscribe<LanguageChangedMessage>(_languageToken);
            base.Unbind();
        }
        #endregion

        #region - Loading -
        protected override async Task ReloadContent()
        {
            // LoadContent starts only after the base step has finished.
            await base.ReloadContent();
            await LoadContent();
        }

        async Task LoadContent()
        {
            Loading = true;
            DataLoadingStatus = DataLoadingStatus.Loading;

            // TeamData is read once, so every block decides with the same flags even if the
            // setting changes mid-load.
            var data = AppSettings.TeamData;
            // Blocks run concurrently and each assigns only its own properties, so they may finish
            // in any order. Stories and sponsors share the Home flag.
            await Task.WhenAll(
                LoadBlock(data, TeamAvailableData.HomeBanners, LoadBanners, () => BannerItems = null),
                LoadBlock(data, TeamAvailableData.HomeMatches, LoadMatches, () => MatchesItems = null),
                LoadBlock(data, TeamAvailableData.HomeChampionship, LoadTable, () => { TableItem = null; PlayOffItem = null; }),
                LoadBlock(data, TeamAvailableData.Home, LoadStories, () => StoryItems = null),
                LoadBlock(data, TeamAvailableData.HomeStatistics, LoadStatistics, () => { StatisticsItems = null; StatisticsTitle = null; }),
                LoadBlock(data, TeamAvailableData.HomePlayers, LoadBestPlayers, () => BestPlayers = null),
                LoadBlock(data, TeamAvailableData.HomePhoto, LoadPhotos, () => PhotoItems = null),
                LoadBlock(data, TeamAvailableData.HomeVideo, LoadVideos, () => VideoItems = null),
                LoadBlock(data, TeamAvailableData.Home, LoadSponsors, () => SponsorItems = null));

            // These are reset unconditionally, because LoadBlock catches every block's failure and
            // Task.WhenAll therefore always completes.
            DataLoadingStatus = DataLoadingStatus.Loaded;
            Loading = false;
        }

        /// <summary>
        /// A block the team does not have is emptied instead of loaded.
        /// </summary>
        async Task LoadBlock(TeamAvailableData data, TeamAvailableData flag, Func<Task> load, Action clear)
        {
            // HasFlag is true only when every bit of flag is set in data; a block that is cleared
            // shows nothing rather than what an earlier load left.
            if (!data.HasFlag(flag))
            {
                clear();
                return;
            }

            try
            {
                // Loaders assign properties only after their awaits, so a failing call leaves the
                // previous content in place.
                await load();
            }
            catch (ConnectionException e)
            {
                // Connection errors and other errors go to separate base handlers; neither is
                // rethrown, so one block cannot stop the rest.
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                OnException(e);
            }
        }

        async Task LoadBanners()
        {
            // A null response becomes an empty list, so BannerItems ends up as an empty collection
            // rather than null.
            var banners = await _bannersService.GetMainBanners(OnUnbindCTS.Token);
            BannerItems = new MvxObservableCollection<MainBannerItemVM>((banners ?? new List<Banner>()).Select(b => new MainBannerItemVM(b)));
        }

        async Task LoadMatches()
        {
            var games = await _mainService.GetGames(OnUnbindCTS.Token);
            // Null games or matches give an empty list. The clamp keeps the server's index inside
            // the list: 7 with three matches becomes 2, -1 becomes 0, and with no matches Math.Max
            // makes the upper bound 0.
            var matches = games?.Matches ?? new List<PredictionMatch>();
            // The index is set first, so the pager that follows MatchesItems opens on it.
            DefaultMatchItemIndex = Math.Clamp(games?.DefaultDisplayedMatchIndex ?? 0, 0, Math.Max(matches.Count - 1, 0));
            MatchesItems = new MvxObservableCollection<MatchItemVM>(matches.Select(m => new MatchItemVM(m)));
        }

        /// <summary>
        /// The server says whether the regular table or the playoff bracket is shown; the table is
        /// the one of the first championship filter.
        /// </summary>
        async Task LoadTable()
        {
            var showGames = await _championshipService.GetShowGames(OnUnbindCTS.Token);
            // A null response, or any type other than Playoff, takes the regular table path.
            if (showGames?.Type == ShowGamesType.Playoff)
            {
                var playoff = await _championshipService.GetPlayoffGames(OnUnbindCTS.Token);
                var first = playoff?.FirstOrDefault();
                // Only the first playoff entry is shown, and an empty result sets PlayOffItem to
                // null; TableItem is left untouched either way.
                PlayOffItem = first != null ? new ChampionshipPlayOffItemVM(first.Title, null, first.Stages) : null;
                ChampionshipTableType = TableType.Playoff;
                return;
            }

            var filter = (await _championshipService.GetFilters(OnUnbindCTS.Token))?.FirstOrDefault();
            // With no filters the method returns without touching TableItem or
            // ChampionshipTableType, so the previous table stays.
            if (filter == null)
                return;

            var table = await _championshipService.GetTable(filter.Id, OnUnbindCTS.Token);
            // A null table still gives a table item, with no rows but with the filter's id and
            // title.
            TableItem = new HomeChampionshipTableItemVM(filter.Id, (table ?? new List<ChampionshipTableItem>()).Select(i => new ScoreTableItemVM(i))) { Title = filter.Title };
            ChampionshipTableType = TableType.Regular;
        }

        /// <summary>
        /// Stories already watched are marked seen from AppSettings and listed after the new ones.
        /// </summary>
        async Task LoadStories()
        {
            var stories = await _mainService.GetStories(OnUnbindCTS.Token) ?? new List<Story>();
            // The seen ids are copied once, so items that mark themselves seen later do not change
            // this load's order.
            var seen = AppSettings.SeenStories.ToList();
            var items = stories.Select(story =>
            {
                // The callback re-reads AppSettings.SeenStories when it runs, appends this story's
                // id and drops duplicates, so calling it twice stores the id once.
                var item = new HomeStoryItemVM(story, () => AppSettings.SeenStories = AppSettings.SeenStories.Append(story.Id).Distinct().ToList());
                item.Seen = seen.Contains(story.Id);
                return item;
            }).OrderBy(item => item.Seen);
            // OrderBy is stable and false sorts before true, so stories A, B, C with B seen become
            // A, C, B.
            StoryItems = new MvxObservableCollection<HomeStoryItemVM>(items);
        }

        async Task LoadStatistics()
        {
            var statistics = await _mainService.GetStatistics(OnUnbindCTS.Token);
            // Title and items are set separately; a null response clears the title and leaves an
            // empty list.
            StatisticsTitle = statistics?.Title;
            StatisticsItems = new MvxObservableCollection<HomeStatisticsItemVM>((statistics?.Stat ?? new List<MainStatisticsValue>()).Select(s => new HomeStatisticsItemVM(s)));
        }

        async Task LoadBestPlayers()
        {
            var best = await _playersService.GetBest(OnUnbindCTS.Token);
            BestPlayers = new MvxObservableCollection<MatchBestPlayerItemVM>((best?.Players ?? new List<BestPlayer>()).Select(p => new MatchBestPlayerItemVM(p)));
        }

        async Task LoadPhotos()
        {
            var photos = await _photosService.GetMainPhotos(OnUnbindCTS.Token);
            // Photo albums and videos are both stored as MediaItemVM, so PhotoCommand and
            // VideoCommand take the same item type.
            PhotoItems = new MvxObservableCollection<MediaItemVM>((photos ?? new List<PhotoAlbumPreview>()).Select(p => new PhotoAlbumItemVM(p)));
        }

        async Task LoadVideos()
        {
            var videos = await _videosService.GetMainVideos(OnUnbindCTS.Token);
            VideoItems = new MvxObservableCollection<MediaItemVM>((videos ?? new List<VideoPreview>()).Select(v => new VideoItemVM(v)));
        }

        async Task LoadSponsors()
        {
            var sponsors = await _sponsorsService.GetMainSponsors(OnUnbindCTS.Token);
            // Sponsor groups are flattened into one list in server order, and a group with null
            // Items adds nothing.
            SponsorItems = new MvxObservableCollection<SponsorItemVM>((sponsors ?? new List<Sponsors>()).SelectMany(s => s.Items ?? new List<Sponsor>()).Select(s => new SponsorItemVM(s)));
        }
        #endregion

        #region - Commands -
        async Task OnBannerExecute(MainBannerItemVM item)
        {
            // A null item or model returns before the analytics event is reported.
            if (item?.Model == null)
                return;

            // Reports an analytics event for every handled tap, whether or not a link follows.
            YandexMetrica.ReportEvent("main.banner");
            // The deep link service is resolved from the container at tap time rather than
            // injected.
            if (!string.IsNullOrEmpty(item.Model.Deeplink))
                await Mvx.IoCProvider.Resolve<IDeeplinkNavigationVmService>().NavigateTo(item.Model.Deeplink);
            else if (!string.IsNullOrEmpty(item.Model.Url))
                await Browser.OpenAsync(item.Model.Url);
        }

        Task OnStoryExecute(HomeStoryItemVM item)
        {
            // The item is looked up in the current StoryItems; an item from a collection already
            // replaced by a reload gives -1, and nothing opens.
            var index = StoryItems?.IndexOf(item) ?? -1;
            if (index < 0)
                return Task.CompletedTask;

            YandexMetrica.ReportEvent("main.story");
            // The viewer receives every story, in this order, together with the tapped story's
            // position.
            return Navigate<StoryViewModel, StoriesBundle>(new StoriesBundle(StoryItems, index));
        }
        #endregion
    }
}
