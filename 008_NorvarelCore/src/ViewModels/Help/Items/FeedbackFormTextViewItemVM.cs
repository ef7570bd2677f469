/*
 * A multi-line feedback form field with text, a placeholder and a length limit. Its OnTextChanged
 * callback lets the owner react to edits. The callback runs only when SetProperty reports a real
 * change, so assigning the same text again does not fire it.
 */
using System;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Help.Items
{
    public class FeedbackFormTextViewItemVM : MvxViewModel, IFeedbackFormItemVM
    {
        #region Bindable properties

        private string _text;

        private string _placeholder;

        private int _maxLength;

        #endregion

        /// <summary>
        /// Plain auto-property that raises no change notification, unlike the bindable ones.
        /// </summary>
        public FeedbackFormItemId Id { get; set; }

        public string Text
        {
            get => _text;
            set
            {
                // SetProperty returns false when the value is unchanged, which skips the callback.
                if (SetProperty(ref _text, value))
                {
                    OnTextChanged?.Invoke();
                }
            }
        }

        public string Placeholder
        {
            get => _placeholder;
            set => SetProperty(ref _placeholder, value);
        }

        public int MaxLength
        {
            get => _maxLength;
            set => SetProperty(ref _maxLength, value);
        }

        /// <summary>
        /// Optional; a null callback is skipped by the null-conditional call.
        /// </summary>
        public Action OnTextChanged { get; set; }

        public FeedbackFormItemType ItemType => FeedbackFormItemType.TextView;

        /// <summary>
        /// maxLength defaults to 100 when not given.
        /// </summary>
        public FeedbackFormTextViewItemVM(string placeholder = null, int maxLength = 100)
        {
            Placeholder = placeholder;
            MaxLength = maxLength;
        }
    }
}
