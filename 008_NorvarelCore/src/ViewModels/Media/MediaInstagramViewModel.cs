/*
 * Shows a feed of Instagram photos from the media service, with a feed banner after every six
 * photos, and opens the photo viewer when one is tapped. LoadContentIfNeeded fetches the photos
 * until one attempt succeeds, wraps them as items, inserts banner frames and publishes the list on
 * the main thread. OnItemSelected maps the tapped position in that mixed list back to the photo's
 * position in a list of photos only.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using ConnectionBase.Exceptions;

using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.ViewModels.Team;
using Norvarel.Core.ViewModels.Team.Player;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels._base.Frames;

namespace Norvarel.Core.ViewModels.Media
{
    public class MediaInstagramViewModel : BaseViewModel, IMediaPageViewModel
    {
        #region константы
        public const int AD_INTERVAL = 6;
        #endregion

        #region 프로퍼티
        /// <summary>
        /// Set only after the photos are fetched and published; an exception leaves it false, so
        /// the next call retries.
        /// </summary>
        private bool _loadedContent = false;
        public IMvxCommand _selectionChangedCommand;

        private bool _selected;
        private MvxObservableCollection<IAdFoxViewModel> _items;
        private bool _dataValid;
        private IMediaService _mediaService;

        public IMvxCommand SelectionChangedCommand
        {
            get
            {
                return _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<IAdFoxViewModel>(OnItemSelected));
            }
        }

        public PageType Type
        {
            get
            {
                return PageType.Instagram;
            }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                SetProperty(ref _selected, value);
            }
        }

        public MvxObservableCollection<IAdFoxViewModel> Items
        {
            get
            {
                return _items;
            }
            set
            {
                SetProperty(ref _items, value);
            }
        }

        public bool DataValid
        {
            get
            {
                return _dataValid;
            }
            set
            {
                SetProperty(ref _dataValid, value);
            }
        }
        #endregion

        #region 인스턴스 생성자
        public MediaInstagramViewModel(IMediaService mediaService)
        {
            _mediaService = mediaService;

            Items = new MvxObservableCollection<IAdFoxViewModel>();

            DataValid = true;
        }
        #endregion

        #region методы
        private IAdFoxViewModel SetupItem(MediaInstagramPhoto instagramPhoto)
        {
            var viewModel = new Team.Player.Items.MediaInstagramItemVM(instagramPhoto);

            return viewModel;
        }

        private async Task OnItemSelected(IAdFoxViewModel item)
        {
            // Banners open nothing.
            if(item.ItemType == AFItemType.Advertisement)
            {
                return;
            }

            // Converts the position in the mixed list into a position among photos only. Every
            // seventh slot is a banner, so index 7 becomes 7 - 1 = 6 and index 14, after two
            // banners, becomes 14 - 2 = 12.
            var index = Items.IndexOf(item);
            index -= index / 7;

            // Keeps only content items, in order, so the corrected index points into this list.
            var photos = Items
                .Where(photo => photo.ItemType == AFItemType.Content)
                .ToList()
                .Select(photo => (photo as Team.Player.Items.MediaInstagramItemVM).PhotoUrl)
                .ToList();

            var bundle = new PhotoViewerBundle(index, photos);

            await Navigate<PhotoViewerViewModel, PhotoViewerBundle>(bundle);
        }
        #endregion

        #region API методы
        public async Task LoadContentIfNeeded()
        {
            if(_loadedContent)
            {
                return;
            }

            Loading = true;
            DataLoadingStatus = DataLoadingStatus.Loading;

            try
            {
                var instagramPhotos = await _mediaService.GetInstagramPhotos(OnUnbindCTS.Token);
                var items = instagramPhotos.Select(SetupItem).ToList();

                // Walks backward so that inserting a banner never shifts positions still to be
                // visited. With 13 photos, banners go in at 12 and then at 6, ending at positions
                // 6 and 13. When the count is a multiple of six, the first insertion lands at the
                // end, so 12 photos end with a banner.
                for(int i = items.Count; i > 0; i--)
                {
                    if(i != 0 && i % 6 == 0)
                    {
                        items.Insert(i, new AFBannerFrame() { Position = AFBannerPosition.Feed });
                    }
                }

                InvokeOnMainThread(() =>
                {
                    Items = new MvxObservableCollection<IAdFoxViewModel>(items);
                });

                _loadedContent = true;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs after success or failure: an empty list sets Error, and after a failure the
                // exception still propagates once this block finishes.
                InvokeOnMainThread(() =>
                {
                    DataValid = Items.Count > 0;
                    DataLoadingStatus = DataValid ? DataLoadingStatus.NotLoading : DataLoadingStatus.Error;
                });

                Loading = false;
            }
        }
        #endregion
    }
}
