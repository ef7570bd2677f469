/*
 * Holds a selection flag and a list of strings for a stickers page. Both setters go through
 * SetProperty, so bound views are told when either value is replaced.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Profile.Stickers
{
    public class ProfileStickersPageViewModel : BaseViewModel
    {
        private bool _selected;
        public bool Selected
        {
            get { return _selected; }
            set { SetProperty(ref _selected, value); }
        }

        private MvxObservableCollection<string> _items;
        public MvxObservableCollection<string> Items
        {
            get { return _items; }
            // Assigning a new collection raises a change for Items. Adding to or removing from the
            // current collection is reported by the collection itself.
            set { SetProperty(ref _items, value); }
        }

        public ProfileStickersPageViewModel() : base()
        {
        }
    }
}
