/*
 * Messenger message that hands the newly applied news filters to subscribers; the filters object
 * is shared by reference, not copied.
 */
using MvvmCross.Plugin.Messenger;
using Norvarel.Core.Models.News.Filters;

namespace Norvarel.Core.Messages
{
    public class NewsFiltersChangedMessage : MvxMessage
    {
        public NewsFiltersAppliedFilters AppliedFilters { get; set; }

        public NewsFiltersChangedMessage(object sender, NewsFiltersAppliedFilters applyedFilters) : base(sender)
        {
            AppliedFilters = applyedFilters;
        }
    }
}
