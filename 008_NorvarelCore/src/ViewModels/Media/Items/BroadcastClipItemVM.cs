/*
 * Wraps a broadcast clip for display in a list. It copies the title into a property that notifies
 * bound views, and it tracks selection the same way.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Media.Items;

public class BroadcastClipItemVM : MvxNotifyPropertyChanged
{
    internal BroadcastClip Model { get; set; }

    #region Properties

    public string Title
    {
        get => _title;
        set => SetProperty(ref _title, value);
    }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    #endregion

    #region Fields

    private string _title;
    private bool _isSelected;

    #endregion

    #region Constructors

    internal BroadcastClipItemVM(BroadcastClip model)
    {
        Model = model;
        // The title is copied once, so later edits to Title do not reach Model.
        Title = model.Title;
    }

    #endregion
}
