/*
 * Bindable state of a text input (text, placeholder, input kind and length limit), with
 * OnTextChanged informing the owner of edits.
 */
using System;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels._base.Items
{
    public class TextFieldItemVM : MvxViewModel
    {
        #region - Fields -

        string _text;

        string _placeholder;

        TextFieldInputType _inputType;

        /// <summary>
        /// Defaults to 32 characters until the owner sets another value.
        /// </summary>
        int _maxLength = 32;
        #endregion




        #region - Properties -

        public string Text
        {
            get => _text;
            set
            {
                // OnTextChanged runs only when the text actually differs, so assigning the same
                // string does not trigger the owner's handler.
                if (SetProperty(ref _text, value))
                {
                    OnTextChanged?.Invoke();
                }
            }
        }

        public string Placeholder
        {
            get => _placeholder;
            set
            {
                SetProperty(ref _placeholder, value);
            }
        }

        public TextFieldInputType InputType
        {
            get => _inputType;
            set
            {
                SetProperty(ref _inputType, value);
            }
        }

        public int MaxLength
        {
            get => _maxLength;
            set => SetProperty(ref _maxLength, value);
        }

        public Action OnTextChanged
        {
            get;
            set;
        }
        #endregion
    }
}
