/*
 * Flat copy of a HistoryEvent's fields for the history event list. ClubHistoryViewModel builds one
 * for each event of the selected period and passes it when navigating to the event content.
 */
using Norvarel.API.Models;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Club.Items
{
    public class HistoryEventItemVM : MvxViewModel
    {
        public string Id { get; set; }

        public string Title { get; set; }
        public string Year { get; set; }

        public string ImageUrl { get; set; }

        public string IconType { get; set; }

        public HistoryEventItemVM(HistoryEvent model)
        {
            Id = model.Id;
            Title = model.Title;
            Year = model.Year;

            ImageUrl = model.ImageUrl;
            IconType = model.IconType;
        }
    }
}
