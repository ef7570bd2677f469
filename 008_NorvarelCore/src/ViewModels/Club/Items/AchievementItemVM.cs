/*
 * Wraps an Achievement for list display by copying its fields. CleanTitle stays null when Title is
 * null or empty; otherwise it holds the result of StringHelper.StripTagsCharArray applied to
 * Title.
 */
using Norvarel.API.Models;
using Norvarel.Core.Helpers;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Club.Items
{
    public class AchievementItemVM : MvxViewModel
    {
        public string Id { get; set; }

        public string Title { get; set; }
        public string Year { get; set; }

        public string IconUrl { get; set; }

        public string CleanTitle { get; set; }

        public AchievementItemVM(Achievement model)
        {
            Id = model.Id;
            Title = model.Title;

            if(!string.IsNullOrEmpty(Title))
              CleanTitle = StringHelper.StripTagsCharArray(Title);
            
            Year = model.Year;
            IconUrl = model.IconUrl;
        }
    }
}
