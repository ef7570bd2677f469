/*
 * Groups menu item view models in one list that is filled after construction.
 */
using System.Collections.Generic;

namespace Norvarel.Core.ViewModels.Menu.Items
{
    public class MenuGroupItemVM
    {
        public List<MenuItemVM> Items { get; set; }
        public MenuGroupItemVM()
        {
            // Starts empty so items can be added right away.
            Items = new List<MenuItemVM>();
        }
    }
}
