/*
 * Backs the photo-album tab of the media section, which shows a filterable, paged feed of album
 * previews. LoadContentIfNeeded fetches the album categories, applies the first one as the filter
 * and loads the first page. ReloadContent restarts the feed for the applied filter, and
 * LoadMoreContent appends the page after the cursor in _lastId. The view edits SelectedFilterItem
 * and then applies it with FilterSelected or reverts it with ResetFilterItems. Tapping an album
 * reports an analytics event and navigates to PhotoAlbumViewModel with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using ConnectionBase.Exceptions;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels._base.Frames;
using Norvarel.Core.ViewModels.Media.Items;
using Norvarel.API;

namespace Norvarel.Core.ViewModels.Media
{
	public class MediaPhotoViewModel : RefreshViewModel, IMediaPageViewModel
	{
		/// <summary>
		/// Albums requested per call, both for the first page and for each further page.
		/// </summary>
		private const int FETCH_NEWS_COUNT = 10;

		/// <summary>
		/// _albumTypes is the Id of the applied category sent to the service, _lastId is the Id of
		/// the last album received and serves as the paging cursor, and _loadedContent is set only
		/// by a load that produced albums.
		/// </summary>
		private string _albumTypes;
		private string _lastId;
		private bool _loadedContent;

		/// <summary>
		/// Categories from the filter fetch. FilterItems holds their titles in the same order, and
		/// selected titles are mapped back to Ids through this list.
		/// </summary>
		private IList<PhotoAlbumFilter> _photoFilterItems;

		private IMvxCommand _filterSelected;
		private IMvxCommand _resetFilterItems;
		private IMvxCommand _goToAlbumCommand;

		private bool _selected;
		public IMvxCommand FilterSelected {
			get {
				return _filterSelected ?? (_filterSelected = new MvxAsyncCommand(OnFilterSelectedExecute));
			}
		}
		public IMvxCommand ResetFilterItems {
			get {
				return _resetFilterItems ?? (_resetFilterItems = new MvxCommand(OnResetFilterItemsExecute));
			}
		}
		public IMvxCommand GoToAlbumCommand {
			get {
				return _goToAlbumCommand ?? (_goToAlbumCommand = new MvxAsyncCommand<IAdFoxViewModel>(OnGoToAlbumExecute));
			}
		}
		public PageType Type => PageType.Photo;
		public bool Selected {
			get => _selected;
			set => SetProperty(ref _selected, value);
		}

		public MvxObservableCollection<IAdFoxViewModel> PhotoAlbumItems {
			get => _photoItems;
			set => SetProperty(ref _photoItems, value);
		}
		public MvxObservableCollection<string> FilterItems {
			get => _filterItems;
			set => SetProperty(ref _filterItems, value);
		}
		/// <summary>
		/// The pick shown in the filter UI before it is applied. CurrentFilter is the title whose
		/// Id is held in _albumTypes.
		/// </summary>
		public string SelectedFilterItem {
			get => _selectedFilterItem;
			set => SetProperty(ref _selectedFilterItem, value);
		}
		public string CurrentFilter {
			get => _filter;
			set => SetProperty(ref _filter, value);
		}
		public bool DataValid {
			get => _dataValid;
			set => SetProperty(ref _dataValid, value);
		}
		private MvxObservableCollection<IAdFoxViewModel> _photoItems;

		private MvxObservableCollection<string> _filterItems;
		private string _selectedFilterItem;
		private string _filter;
		private bool _dataValid;
		private IMediaService _mediaService;

		public MediaPhotoViewModel(IMediaService mediaService)
		{
			_mediaService = mediaService;

			PhotoAlbumItems = new MvxObservableCollection<IAdFoxViewModel>();
			FilterItems = new MvxObservableCollection<string>();

			// Starts true and is only recomputed at the end of LoadContentIfNeeded.
			DataValid = true;
		}
		private async Task OnFilterSelectedExecute()
		{
			// Maps the chosen title back to its category Id, so picking the second title sends the
			// second category's Id. The feed then reloads from the first page with that filter.
			_albumTypes = _photoFilterItems.First(s => s.Title == SelectedFilterItem).Id;
			CurrentFilter = SelectedFilterItem;
			await ReloadContent();
		}

		private void OnResetFilterItemsExecute()
		{
			// Discards an unapplied pick by restoring the applied filter title.
			SelectedFilterItem = CurrentFilter;
		}
		private IAdFoxViewModel SetupItem(PhotoAlbumPreview photoAlbum)
		{
			return new PhotoAlbumItemVM(photoAlbum);
		}

		private async Task OnGoToAlbumExecute(IAdFoxViewModel model)
		{
			// item is null when model is not a PhotoAlbumItemVM. The title is then reported as
			// empty and null is passed to navigation.
			var item = model as PhotoAlbumItemVM;

                                    YandexMetrica.ReportEvent("fotos.foto.selected", new Dictionary<string, string>
            {
                { "index", PhotoAlbumItems.FindIndex(photoAlbumItem => photoAlbumItem == item).ToString() },
                { "title",  item?.Title ?? string.Empty }
            });
			await Navigate<PhotoAlbumViewModel, MediaItemVM>(item);
		}
        protected override async Task ReloadContent()
		{
			Loading = true;
			try
			{
				// A null lastId asks for the first page. The token from OnUnbindCTS ties the
				// request to the view model's unbind.
				var photos = await _mediaService.GetPhotoAlbums(FETCH_NEWS_COUNT, lastId: null, albumTypes: _albumTypes, cancellationToken: OnUnbindCTS.Token);

				if (!photos.IsNullOrEmpty())
				{
					var items = photos
								.Select(SetupItem)
								.ToList();
					// InsertBanners receives the collection still on screen, before it is
					// replaced.
					items.InsertBanners(PhotoAlbumItems, AFBannerPosition.Feed);
					_lastId = photos.Last().Id.ToString();

					// The collection is replaced, not cleared, and this happens on the main thread
					// like every other change to PhotoAlbumItems here. A null or empty reply
					// leaves an empty list.
					InvokeOnMainThread(() =>
					{
						PhotoAlbumItems = new MvxObservableCollection<IAdFoxViewModel>(items);
					});
				}
                else
                {
					InvokeOnMainThread(() =>
                    {
						PhotoAlbumItems = new MvxObservableCollection<IAdFoxViewModel>();
					});
                }
			}
			catch (ConnectionException connectionEx)
			{
				OnConnectionException(connectionEx);
			}
			catch (Exception ex)
			{
				OnException(ex);
			}
			finally
			{	Loading = false;	}
		}
        protected override async Task LoadMoreContent()
        {
			// No Loading flag here. An empty reply leaves both the list and _lastId unchanged, so
			// the next call asks for the same page again.
			if (!CanLoadMore) return;
			try
			{
				var photos = await _mediaService.GetPhotoAlbums(FETCH_NEWS_COUNT, lastId: _lastId, albumTypes: _albumTypes, cancellationToken: OnUnbindCTS.Token);

				if (!photos.IsNullOrEmpty())
				{
					var items = photos
								.Select(SetupItem)
								.ToList();
					items.InsertBanners(PhotoAlbumItems, AFBannerPosition.Feed);

					InvokeOnMainThread(() =>
					{
						PhotoAlbumItems.AddRange(items);
						// The cursor advances together with the append. For example, if a page
						// ends with the album whose Id is 57, the next request passes lastId "57".
						_lastId = photos.Last().Id.ToString();
					});
				}
			}
			catch (ConnectionException e)
            {
				OnConnectionException(e);
            }
			catch(Exception e)
			{
				OnException(e);
            }
		}

        public async Task LoadContentIfNeeded()
		{
			// Only a load that produced albums sets the flag, so an empty or failed load is
			// retried the next time the tab is selected.
			if (_loadedContent)
			{
				return;
			}

			DataLoadingStatus = DataLoadingStatus.Loading;
			try
			{
				// A failure here is not caught in this method. It reaches the catch in
				// MediaMainViewModel.LoadContent after the finally below has run.
				var photoFilters = await _mediaService.GetPhotoAlbumFilters(OnUnbindCTS.Token);

				// When no filters come back, _albumTypes keeps its previous value, which is null
				// on the first load, and the feed is still loaded.
				if (photoFilters != null)
                {
					_photoFilterItems = photoFilters.Categories;
					_albumTypes = _photoFilterItems.First().Id;

					FilterItems = new MvxObservableCollection<string>(_photoFilterItems.Select(c => c.Title));
					CurrentFilter = _photoFilterItems.First().Title;
				}

				await ReloadContent();
			}
			finally
			{
				// Runs even if the filter fetch threw. The status ends as Success only when albums
				// are present and as Error otherwise.
				InvokeOnMainThread(() =>
				{
					DataValid = PhotoAlbumItems.Count > 0;
					DataLoadingStatus = DataValid
						? DataLoadingStatus.Success
						: DataLoadingStatus.Error;
					_loadedContent = DataValid;
				});
			}
        }
	}
}
