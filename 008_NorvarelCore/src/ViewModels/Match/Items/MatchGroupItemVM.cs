/*
 * Pairs a section title with its list of match items; the parameterless constructor leaves both
 * null until they are set.
 */
using MvvmCross.ViewModels;

using System.Collections.Generic;

namespace Norvarel.Core.ViewModels.Match.Items
{
    public class MatchGroupItemVM
    {
        public string Title { get; set; }
        public IList<IMatchItemVM> Items { get; set; }
        public MatchGroupItemVM() { }
        public MatchGroupItemVM(string title, IList<IMatchItemVM> items)
        {
            Title = title;
            Items = items;
        }
    }
}
