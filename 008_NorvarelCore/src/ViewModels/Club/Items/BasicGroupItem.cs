/*
 * Pairs a group name with its item list; ClubPersonsGroupItemVM sets both in its constructor.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Club.Items
{
    public class BasicGroupItem<T> : MvxViewModel
    {
        public string GroupName { get; set; }
        public IList<T> Items { get; set; }
    }
}
