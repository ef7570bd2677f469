/*
 * A font choice in the news reader: a display title paired with a size.
 */
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.News.NewsContent.Items
{
    public class NewsFontSelectorItemVM : MvxViewModel
    {
        public string Title { get; set; }

        public int FontSize { get; set; }
    }
}
