/*
 * Drives the video feed page. LoadContentIfNeeded fetches season and category filters once,
 * preselects the first of each and loads the first page. ReloadContent then replaces the feed, and
 * LoadMoreContent appends the next page using the last video id as a cursor. Picking a filter type
 * rebuilds FilterItems from the cached list, and picking a title maps it back to a filter item and
 * reloads. Selecting a video reports an analytics event and navigates to VideoViewerViewModel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels._base.Frames;
using Norvarel.Core.ViewModels.Media.Items;
using VideoCategoryItemVM = Norvarel.Core.ViewModels.Media.Items.VideoCategoryItemVM;
using VideoSeasonItemVM = Norvarel.Core.ViewModels.Media.Items.VideoSeasonItemVM;

namespace Norvarel.Core.ViewModels.Media
{
    public class MediaNorvarelTVViewModel : RefreshViewModel, IMediaPageViewModel
    {
        #region Properties

        /// <summary>
        /// Receives any feed entry, but only VideoItemVM entries are opened.
        /// </summary>
        public IMvxCommand SelectionChangedCommand
            => _selectionChangedCommand ??= new MvxAsyncCommand<IAdFoxViewModel>(OnItemSelected);

        public ICommand FilterSelected => _filterSelected ??= new MvxAsyncCommand(OnFilterSelectedExecute);
        public ICommand FilterCancelled => _filterCancelled ??= new MvxCommand(OnFilterCancelledExecute);

        public PageType Type => PageType.NorvarelTV;

        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }

        public MvxObservableCollection<IAdFoxViewModel> VideoItems
        {
            get => _videosItems;
            set => SetProperty(ref _videosItems, value);
        }

        public MvxObservableCollection<string> FilterItems
        {
            get => _filterItems;
            set => SetProperty(ref _filterItems, value);
        }

        public string SelectedFilterItem
        {
            get => _selectedFilterItem;
            set => SetProperty(ref _selectedFilterItem, value);
        }

        /// <summary>
        /// The setter calls ChangeFilterItems even when the value is unchanged, so re-picking a
        /// type refreshes the list of titles.
        /// </summary>
        public FilterType CurrentFilterType
        {
            get => _currentFilterType;
            set
            {
                SetProperty(ref _currentFilterType, value);
                ChangeFilterItems();
            }
        }

        /// <summary>
        /// The season and category ids go into every fetch, and a null value sends no id of that
        /// kind.
        /// </summary>
        public VideoSeasonItemVM SeasonFilterValue
        {
            get => _seasonFilterValue;
            private set => SetProperty(ref _seasonFilterValue, value);
        }

        public VideoCategoryItemVM CategoryFilterValue
        {
            get => _categoryFilterValue;
            private set => SetProperty(ref _categoryFilterValue, value);
        }

        public bool DataValid
        {
            get => _dataValid;
            set => SetProperty(ref _dataValid, value);
        }

        #endregion

        private const int FETCH_NEWS_COUNT = 10;

        /// <summary>
        /// Holds the id of the last video received and serves as the cursor for the next page. It
        /// is set only when a fetch returns videos.
        /// </summary>
        private string _lastId;
        /// <summary>
        /// Becomes true only at the end of a full LoadContentIfNeeded run, so an early return or an
        /// exception lets the next call try again.
        /// </summary>
        private bool _loadedContent;

        /// <summary>
        /// The filter caches start empty, so a picker opened before filters arrive shows no titles.
        /// </summary>
        private IList<VideoSeasonItemVM> _seasonFilterItems;
        private IList<VideoCategoryItemVM> _categoryFilterItems;

        #region Commands

        private ICommand _filterSelected;
        private ICommand _filterCancelled;

        public IMvxCommand _selectionChangedCommand;

        #endregion

        private bool _selected;
        private MvxObservableCollection<IAdFoxViewModel> _videosItems;
        private MvxObservableCollection<string> _filterItems;
        private string _selectedFilterItem;
        private FilterType _currentFilterType;
        private VideoSeasonItemVM _seasonFilterValue;
        private VideoCategoryItemVM _categoryFilterValue;

        private bool _dataValid;
        private IMediaService _mediaService;

        public MediaNorvarelTVViewModel(IMediaService mediaService)
        {
            _mediaService = mediaService;

            _seasonFilterItems = new List<VideoSeasonItemVM>();
            _categoryFilterItems = new List<VideoCategoryItemVM>();

            VideoItems = new MvxObservableCollection<IAdFoxViewModel>();
            FilterItems = new MvxObservableCollection<string>();
            CurrentFilterType = FilterType.None;
            SeasonFilterValue = null;
            CategoryFilterValue = null;

            DataValid = true;
        }

        private async Task OnFilterSelectedExecute()
        {
            // If nothing is picked, nothing changes and nothing reloads.
            if (SelectedFilterItem.IsNullOrEmpty()) return;

            switch (CurrentFilterType)
            {
                case FilterType.Season:
                    try
                    {
                        // Re-picking the current title skips the lookup but still reloads below.
                        if (SelectedFilterItem != SeasonFilterValue?.Title)
                        {
                            // First throws InvalidOperationException when no title matches. The
                            // exception is caught, so the old value stays and the reload still
                            // runs.
                            SeasonFilterValue = _seasonFilterItems.First(s => s.Title == SelectedFilterItem);
                        }
                    }
                    catch (InvalidOperationException)
                    {
                    }

                    break;
                case FilterType.Category:
                    try
                    {
                        if (SelectedFilterItem != CategoryFilterValue?.Title)
                        {
                            CategoryFilterValue = _categoryFilterItems.First(s => s.Title == SelectedFilterItem);
                        }
                    }
                    catch (InvalidOperationException)
                    {
                    }

                    break;
            }

            // This runs for every type, including None, so each pick refetches the first page.
            await ReloadContent();
        }

        /// <summary>
        /// Cancelling only resets the type, so the chosen season and category stay applied to later
        /// fetches.
        /// </summary>
        private void OnFilterCancelledExecute() { CurrentFilterType = FilterType.None; }

        private void ChangeFilterItems()
        {
            switch (CurrentFilterType)
            {
                case FilterType.Season:
                    // A new collection is assigned rather than refilled, so the binding sees a
                    // property change.
                    FilterItems = new MvxObservableCollection<string>(_seasonFilterItems.Select(s => s.Title));
                    return;
                case FilterType.Category:
                    FilterItems = new MvxObservableCollection<string>(_categoryFilterItems.Select(s => s.Title));
                    return;
                case FilterType.None:
                    return;
            }
        }

        /// <summary>
        /// These overloads are used as Select method groups. The video overload returns the
        /// interface type so the list can also hold banners.
        /// </summary>
        private IAdFoxViewModel SetupItem(VideoPreview video) => new VideoItemVM(video);

        private VideoSeasonItemVM SetupItem(VideoSeasonFilter seasonFilter) => new VideoSeasonItemVM(seasonFilter);

        private VideoCategoryItemVM SetupItem(VideoCategoryFilter categoryFilter) =>
            new VideoCategoryItemVM(categoryFilter);

        private async Task OnItemSelected(IAdFoxViewModel model)
        {
            var item = model as VideoItemVM;

            // The event is sent before the null check, so non-video entries are reported too, with
            // an empty title.
            YandexMetrica.ReportEvent("videos.video.selected", new()
            {
                {
                    "index",
                    VideoItems.FindIndex(videoItem => videoItem == item)
                        .ToString()
                },
                {"title", item?.Title ?? string.Empty}
            });

            if (item is null)
                return;

            // Passes the item as MediaItemVM, and VideoViewerViewModel.Prepare reads its Id, Title
            // and PublicationDate.
            await this.Navigate<VideoViewerViewModel, MediaItemVM>(item);
        }

        protected override async Task ReloadContent()
        {
            // Loading is set here but not in LoadMoreContent, and finally clears it even after
            // errors.
            Loading = true;
            try
            {
                // A null cursor requests the first page with the current season and category ids.
                var videos = await _mediaService.GetVideos(FETCH_NEWS_COUNT, null, SeasonFilterValue?.Id,
                    CategoryFilterValue?.Id, OnUnbindCTS.Token);
                if (!videos.IsNullOrEmpty())
                {
                    var items = videos.Select(SetupItem).ToList<IAdFoxViewModel>();
                    // Banners are added to the new page before it is shown, with the current feed
                    // passed in as well.
                    items.InsertBanners(VideoItems, AFBannerPosition.Feed);

                    // The collection and the cursor are updated together on the main thread, so
                    // LoadMoreContent continues from the feed actually shown.
                    InvokeOnMainThread(() =>
                    {
                        VideoItems = new MvxObservableCollection<IAdFoxViewModel>(items);
                        // If the page ends with the video whose id is 41, the cursor becomes "41".
                        _lastId = videos.Last().Id.ToString();
                    });
                }
                else
                    InvokeOnMainThread(() => { VideoItems = new MvxObservableCollection<IAdFoxViewModel>(); });
            }
            catch (ConnectionException ce)
            {
                // Connection failures and other failures go to the base handlers instead of
                // propagating.
                OnConnectionException(ce);
            }
            catch (Exception e)
            {
                OnException(e);
            }
            finally
            {
                Loading = false;
            }
        }

        protected override async Task LoadMoreContent()
        {
            if (!CanLoadMore) return;

            try
            {
                // Before any videos have arrived, _lastId is still null, which is the same value
                // ReloadContent sends.
                var videos = await _mediaService.GetVideos(FETCH_NEWS_COUNT, _lastId, SeasonFilterValue?.Id,
                    CategoryFilterValue?.Id, OnUnbindCTS.Token);
                // An empty page adds nothing and keeps the cursor.
                if (!videos.IsNullOrEmpty())
                {
                    var items = videos.Select(SetupItem).ToList<IAdFoxViewModel>();
                    items.InsertBanners(VideoItems, AFBannerPosition.Feed);

                    InvokeOnMainThread(() =>
                    {
                        // Items are appended in place, so the entries already shown stay in the
                        // same collection.
                        VideoItems.AddRange(items);
                        _lastId = videos.Last().Id.ToString();
                    });
                }
            }
            catch (ConnectionException ce)
            {
                OnConnectionException(ce);
            }
            catch (Exception e)
            {
                OnException(e);
            }
        }

        // Получение списка параметров для фильтрации

        public async Task LoadContentIfNeeded()
        {
            // Only the first successful call does any work, and later calls return at once.
            if (_loadedContent) return;

            DataLoadingStatus = DataLoadingStatus.Loading;
            try
            {
                var response = await _mediaService.GetVideoFilters(OnUnbindCTS.Token);

                // A null response returns early. The finally block still sets the status, and
                // _loadedContent stays false, so the load can be retried.
                if (response is null)
                    return;

                if (!response.Seasons.IsNullOrEmpty())
                {
                    _seasonFilterItems =
                        new List<VideoSeasonItemVM>(response.Seasons.Select((Func<VideoSeasonFilter,
                            VideoSeasonItemVM>) SetupItem));
                    // The first season becomes the active filter, so the initial page is already
                    // filtered by it.
                    SeasonFilterValue = _seasonFilterItems.First();
                }

                if (!response.Categories.IsNullOrEmpty())
                {
                    _categoryFilterItems = new List<VideoCategoryItemVM>(response.Categories.Select(SetupItem));
                    // The first category is preselected in the same way.
                    CategoryFilterValue = _categoryFilterItems.First();
                }

                // The reload runs only after both filters are in place, so the first fetch carries
                // their ids.
                await ReloadContent();
            }
            catch
            {
                // Errors from the filter request reach the caller after finally has updated the
                // status.
                throw;
            }
            finally
            {
                InvokeOnMainThread(() =>
                {
                    // A count of 0 gives NoData, and any larger count gives Finished.
                    DataValid = VideoItems.Count > 0;
                    DataLoadingStatus = DataValid ? DataLoadingStatus.Finished : DataLoadingStatus.NoData;
                });
            }


            _loadedContent = true;
        }

        /// <summary>
        /// Seasons and Categories share the values of Season and Category, so switches on either
        /// name hit the same cases.
        /// </summary>
        public enum FilterType
        {
            None,
            Season,
            Category,
            Seasons = Season,
            Categories = Category
        }
    }
}
