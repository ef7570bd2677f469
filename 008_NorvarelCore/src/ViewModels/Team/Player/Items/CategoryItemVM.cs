/*
 * Selectable tab item that holds a title and a selected flag, and raises a change notification for
 * each.
 */
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Team.Player.Items;

public class CategoryItemVM : MvxNotifyPropertyChanged, ITabItemVM, ISelectableItemVM
{
    #region Fields

    private string _title;
    private bool _selected;

    #endregion

    #region Properties

    public string Title
    {
        get => _title;
        set
        {
            _title = value;
            RaisePropertyChanged(() => Title);
        }
    }

    public bool Selected
    {
        get => _selected;
        // Unlike SetProperty, this raises the notification on every assignment, even when the
        // value does not change.
        set
        {
            _selected = value;
            RaisePropertyChanged(() => Selected);
        }
    }

    #endregion
}
