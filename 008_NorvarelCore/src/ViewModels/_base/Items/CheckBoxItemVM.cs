/*
 * Bindable check box row whose state CheckCommand toggles and whose owner hears of changes through
 * OnChecked.
 */
using System;

using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels._base.Items
{
    public class CheckBoxItemVM : MvxViewModel
    {
        #region - Fields -

        IMvxCommand _checkCommand;

        bool _isChecked;
        #endregion




        #region - Properties -

        public IMvxCommand CheckCommand
        {
            get => _checkCommand ?? (
                _checkCommand = new MvxCommand(OnCheckExecute));
        }

        public string Text
        {
            get;
            set;
        }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                // OnChecked runs only on an actual change, for checking and unchecking alike.
                // Assigning the current value does nothing.
                if (SetProperty(ref _isChecked, value))
                {
                    OnChecked?.Invoke();
                }
            }
        }

        public Action OnChecked
        {
            get;
            set;
        }
        #endregion




        #region - Methods -

        void OnCheckExecute()
        {
            // Goes through the setter so the callback fires.
            IsChecked = !IsChecked;
        }
        #endregion
    }
}
