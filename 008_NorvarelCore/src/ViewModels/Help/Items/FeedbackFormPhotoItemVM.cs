/*
 * One photo entry on the feedback form, holding the picture bytes and display strings for its
 * title and size. Its ItemType is fixed to Photo, and Id identifies the form field.
 */
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Help.Items
{
    public class FeedbackFormPhotoItemVM : MvxViewModel, IFeedbackFormItemVM
    {
        #region Bindable properties

        /// <summary>
        /// Raw image bytes, exposed through the Photo property.
        /// </summary>
        private byte[] _photo;

        private string _photoTitle;

        /// <summary>
        /// Kept as text ready for display rather than as a number.
        /// </summary>
        private string _photoSize;

        #endregion

        public FeedbackFormItemType ItemType => FeedbackFormItemType.Photo;

        public FeedbackFormItemId Id { get; set; }

        public byte[] Photo
        {
            get => _photo;
            set => SetProperty(ref _photo, value);
        }

        public string PhotoTitle
        {
            get => _photoTitle;
            set => SetProperty(ref _photoTitle, value);
        }

        public string PhotoSize
        {
            get => _photoSize;
            set => SetProperty(ref _photoSize, value);
        }
    }
}
