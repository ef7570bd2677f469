/*
 * A titled section of the feedback form, holding the form items to show under that title.
 */
using System.Collections.Generic;

namespace Norvarel.Core.ViewModels.Help.Items
{
    public class FeedbackFormGroup
    {
        public string Title { get; set; }

        public IList<IFeedbackFormItemVM> Items { get; set; }

        public FeedbackFormGroup()
        {
        }

        public FeedbackFormGroup(string title, IList<IFeedbackFormItemVM> items)
        {
            Title = title;
            Items = items;
        }
    }
}
