/*
 * A titled group of photo-album or video previews on a match page. Each constructor maps its model
 * list into MediaItemVM entries, setting Title from the match resources. When IsNullOrEmpty
 * reports the source empty, Items becomes a new empty list rather than null. Selecting an entry
 * opens either the video viewer or the photo album screen and passes the entry as the navigation
 * parameter.
 */
namespace Norvarel.Core.ViewModels.Match.Items
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Resources.Match;
    using Norvarel.API.Models;
    using Norvarel.Core.ViewModels._base;
    using Norvarel.Core.ViewModels.Media;
    using Norvarel.Core.ViewModels.Media.Items;
    using System;
    using MvvmCross.Commands;

    public class MatchMediaItemVM : BaseViewModel
    {
        public IMvxCommand _selectionChangedCommand;
        /// <summary>
        /// The command parameter is the tapped MediaItemVM.
        /// </summary>
        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<MediaItemVM>(OnItemSelected));
        public override string Title { get; set; }

        public IList<MediaItemVM> Items { get; set; }

        public MatchMediaItemVM()
        {
        }

        public MatchMediaItemVM(IEnumerable<PhotoAlbumPreview> models)
        {
            Title = MatchResources.Photo;
            Items = models.IsNullOrEmpty() ? new List<MediaItemVM>() : new List<MediaItemVM>(models.Select(SetupItem));
        }

        public MatchMediaItemVM(IEnumerable<VideoPreview> models)
        {
            Title = MatchResources.Video;
            Items = models.IsNullOrEmpty() ? new List<MediaItemVM>() : new List<MediaItemVM>(models.Select(SetupItem));
        }

        /// <summary>
        /// Copies the preview's fields one to one, turning the numeric Id into a string; IsVideo is
        /// left false.
        /// </summary>
        private MediaItemVM SetupItem(PhotoAlbumPreview photoAlbum)
        {
            return new MediaItemVM
            {
                Id = photoAlbum.Id.ToString(),
                ImageUrl = photoAlbum.ImageUrl,
                Badge = photoAlbum.Badge,
                Title = photoAlbum.Title,
                PublicationDate = photoAlbum.PublicationDate,
                IsViewed = photoAlbum.IsViewed
            };
        }

        /// <summary>
        /// Same mapping as the photo overload, except that it sets IsVideo, which OnItemSelected
        /// uses to choose the target screen.
        /// </summary>
        private MediaItemVM SetupItem(VideoPreview photoAlbum)
        {
            return new MediaItemVM
            {
                Id = photoAlbum.Id.ToString(),
                ImageUrl = photoAlbum.ImageUrl,
                Badge = photoAlbum.Badge,
                Title = photoAlbum.Title,
                PublicationDate = photoAlbum.PublicationDate,
                IsViewed = photoAlbum.IsViewed,
                IsVideo = true
            };
        }

        private async Task OnItemSelected(MediaItemVM item)
        {
            var index = Items.IndexOf(item);

            // IsVideo picks the screen: true opens VideoViewerViewModel and false opens
            // PhotoAlbumViewModel, each receiving the item itself.
            if (item.IsVideo)
                await Navigate<VideoViewerViewModel, MediaItemVM>(item);
            else
                await Navigate<PhotoAlbumViewModel, MediaItemVM>(item);
        }
    }
}
