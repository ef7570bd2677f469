/*
 * History period entry whose IsSelected raises change notification so its highlight updates.
 * ClubHistoryViewModel clears the old period's flag, sets the new one's and requests events by Id.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Club.Items
{
    public class HistoryPeriodItemVM : MvxViewModel
    {
        private bool _isSelected;

        public string Id { get; set; }
        public string Title { get; set; }
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }

        public HistoryPeriodItemVM(HistoryPeriod model)
        {
            Id = model.Id;
            Title = model.Title;
        }
    }
}
