/*
 * The three kinds of filter offered for the news list.
 */
namespace Norvarel.Core.ViewModels.News.Filters.Models;

public enum NewsFiltersItemType
{
    Seasons,
    Date,
    Categories
}
