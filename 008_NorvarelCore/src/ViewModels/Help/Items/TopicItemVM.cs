/*
 * A selectable support topic copied from an API Topic. It is passed to the feedback form, and its
 * Id is used to find its position in the topic list.
 */
using ConnectionBase.Exceptions;
using Norvarel.API.Models;
using Norvarel.API.Services;

namespace Norvarel.Core.ViewModels.Help.Items
{
    public class TopicItemVM
    {
        #region Properties

        public string Id { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// The feedback type taken from the topic model; this class only stores it.
        /// </summary>
        public FeedbackType Type { get; set; }

        #endregion

        public TopicItemVM(Topic model)
        {
            Id = model.Id;
            Title = model.Title;
            Type = model.Type;
        }
    }
}
