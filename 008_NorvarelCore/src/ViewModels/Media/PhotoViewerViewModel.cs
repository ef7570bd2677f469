/*
 * Full-screen photo pager. Prepare receives the URL list and the start index from a bundle, and
 * each selection change rewrites Title as a position counter.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Media;

public class PhotoViewerViewModel : BaseViewModel<PhotoViewerBundle>
{
    #region Commands

    public IMvxCommand BackNavigationCommand =>
        _backNavigationCommand ??= new MvxAsyncCommand(OnBackNavigationExecute);

    #endregion

    #region Commands

    private IMvxCommand _backNavigationCommand;

    #endregion

    public MvxObservableCollection<string> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    public string SelectedItem
    {
        get => _selectedItem;
        set
        {
            SetProperty(ref _selectedItem, value);
            // For 5 photos with the third selected, Title becomes "3 <PhotoOfTotal text> 5". A
            // value not found in Items shows position 0.
            Title = $"{Items.IndexOf(value) + 1} {Resources.Media.MediaResources.PhotoOfTotal} {Items.Count}";
        }
    }

    private MvxObservableCollection<string> _items;
    private string _selectedItem;

    public PhotoViewerViewModel()
    {
        Items = new MvxObservableCollection<string>();
    }

    private Task OnBackNavigationExecute() { return Close(this); }

    public override void ViewAppeared()
    {
        base.ViewAppeared();
    }

    public override void Prepare(PhotoViewerBundle parameter)
    {
        // Items must be set before SelectedItem, because the SelectedItem setter reads Items for
        // the counter.
        Items = new MvxObservableCollection<string>(parameter.Items);
        SelectedItem = Items[parameter.Index];
    }
}
