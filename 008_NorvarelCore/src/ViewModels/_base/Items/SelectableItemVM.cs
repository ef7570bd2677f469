/*
 * Selection flag for list items. SetSelectedItem in the base view model works on this interface.
 */
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels._base.Items
{

    public interface ISelectableItemVM
    {
        bool Selected { get; set; }
    }

    public class SelectableItemVM : MvxNotifyPropertyChanged, ISelectableItemVM
    {
        #region - Fields -

        bool _selected;
        #endregion




        #region - Properties -

        public bool Selected
        {
            get => _selected;
            set
            {
                // Notifies on every assignment, even when the value is the same.
                _selected = value;
                RaisePropertyChanged(nameof(Selected));
            }
        }
        #endregion
    }
}
