/*
 * Displays a photo album and opens a full-screen viewer at the tapped photo. The album id, and
 * optionally its title and date, come from Prepare with a media item or from a deeplink.
 * Initialize resets the list and loads the album from the media service. A title and date passed
 * to Prepare are kept, and album values fill only the blank ones. DataValid reports whether any
 * photos are in Items once loading ends.
 */
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using System;
using MvvmCross.ViewModels;
using Norvarel.API.Services;
using Norvarel.Core.Attributes;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.Resources.Media;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Media;
using Norvarel.API.Models;
using Norvarel.Core.Helpers;

namespace Norvarel.Core.ViewModels.Media.Items
{
    [Deeplink("photoalbum")]
    public class PhotoAlbumViewModel : BaseViewModel<MediaItemVM>
    {
        public IMvxCommand _selectionChangedCommand;

        #region variables

        string _albumId;
        MvxObservableCollection<PhotoItemVM> _items;
        string _albumTitle;
        string _albumDate;
        /// <summary>
        /// Initialize sets this to true, and it is recalculated only when a load finishes.
        /// </summary>
        bool _dataValid;

        readonly IMediaService _mediaService;

        #endregion

        #region properties

        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<PhotoItemVM>(OnItemSelected));

        public MvxObservableCollection<PhotoItemVM> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public string AlbumTitle
        {
            get => _albumTitle;
            private set => SetProperty(ref _albumTitle, value);
        }

        public string AlbumDate
        {
            get => _albumDate;
            private set => SetProperty(ref _albumDate, value);
        }

        public bool DataValid
        {
            get => _dataValid;
            private set => SetProperty(ref _dataValid, value);
        }

        #endregion

        #region ctor

        public PhotoAlbumViewModel(IMediaService mediaService)
        {
            Title = MediaResources.Photo;
            _mediaService = mediaService;
        }

        #endregion

        #region private

        PhotoItemVM SetupItem(Photo photo)
        {
            return new PhotoItemVM(photo);
        }

        #endregion

        #region logic

        async Task LoadContent()
        {
            Loading = true;

            try
            {
                var album = await _mediaService.GetPhotoAlbum(_albumId, OnUnbindCTS.Token);
                // The early return still runs the finally block, so DataValid turns false because
                // Items is still the empty list from Initialize.
                if (album == null)
                    return;

                // When the album has no photos, Items keeps its current collection.
                if (!album.Photos.IsNullOrEmpty() )
                {
                    Items = new MvxObservableCollection<PhotoItemVM>(album.Photos.Select(SetupItem));
                }

                // The deeplink path leaves the title and date blank, so they come from the album.
                // Values from Prepare are not overwritten.
                if (string.IsNullOrEmpty(AlbumTitle))
                {
                    AlbumTitle = album.Title;
                }

                if (string.IsNullOrEmpty(AlbumDate))
                {
                    AlbumDate = DateTimeHelper.FormatDateWithYear(album.PublicationDate);
                }
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
            finally
            {
                // This runs after success, after the early return and after a caught exception. It
                // depends on Initialize having created Items first.
                DataValid = Items.Count > 0;
                Loading = false;
            }
        }

        #endregion

        #region handlers

        async Task OnItemSelected(PhotoItemVM item)
        {
            // The bundle carries the tapped photo's index and every photo URL in list order.
            // Tapping the third of five photos passes index 2 and five URLs.
            var bundle = new PhotoViewerBundle(Items.IndexOf(item), Items.Select(photo => photo.PhotoUrl).ToList());
            await Navigate<PhotoViewerViewModel, PhotoViewerBundle>(bundle);
        }

        #endregion


        #region deeplink

        protected override void InitFromDeeplink(System.Collections.Generic.IDictionary<string, string> data)
        {
            base.InitFromDeeplink(data);
            // The album id is read from key "1". A missing key throws KeyNotFoundException.
            _albumId = data["1"];
        }

        #endregion

        #region base

        public override Task Initialize()
        {
            // Items is created before the load, so the view and the finally block in LoadContent
            // always see a non-null list.
            Items = new MvxObservableCollection<PhotoItemVM>();
            DataValid = true;
            return LoadContent();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
        }

        public override void Prepare(MediaItemVM parameter)
        {
            _albumId = parameter.Id;
            AlbumTitle = parameter.Title;
            // The date is formatted here so that LoadContent sees a non-empty AlbumDate and keeps
            // it.
            AlbumDate = DateTimeHelper.FormatDateWithYear(parameter.PublicationDate);
        }

        #endregion

    }
}
