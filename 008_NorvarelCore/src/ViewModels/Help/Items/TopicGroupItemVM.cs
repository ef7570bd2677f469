/*
 * Wraps an API TopicGroup as a category for the topic picker, turning each of its topics into a
 * TopicItemVM.
 */
using System.Collections.Generic;
using System.Linq;
using ConnectionBase.Exceptions;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;

namespace Norvarel.Core.ViewModels.Help.Items
{
    public class TopicGroupItemVM
    {
        #region Bindable properties

        public string Id { get; set; }

        public string Title { get; set; }

        public List<TopicItemVM> Items { get; set; }

        #endregion

        public TopicGroupItemVM(TopicGroup model)
        {
            Id = model.Id;
            Title = model.Title;
            // A null or empty topic list becomes an empty list, so HelpTopicsViewModel can read
            // Items.Count on every group without a null check.
            Items = model.Items.IsNullOrEmpty() ? new List<TopicItemVM>() : model.Items.Select(SetupItem).ToList();
        }

        private TopicItemVM SetupItem(Topic item)
        {
            return new TopicItemVM(item);
        }
    }
}
