/*
 * Navigation parameter holding the story items and the index of the selected item; the private
 * setters fix both values after construction.
 */
using System.Collections.Generic;
using Norvarel.Core.ViewModels.Home.Items;

namespace Norvarel.Core.Models.Bundles
{
    public class StoriesBundle
    {
        public ICollection<HomeStoryItemVM> Items { get; private set; }
        public int SelectedItemIndex { get; private set; }

        public StoriesBundle(ICollection<HomeStoryItemVM> items, int selectedItemIndex)
        {
            Items = items;
            SelectedItemIndex = selectedItemIndex;
        }
    }
}
