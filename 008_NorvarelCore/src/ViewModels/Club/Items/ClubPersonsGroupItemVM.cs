/*
 * Named group of ClubPersonItemVM entries. It keeps the given list as Items without copying it and
 * always reports AFItemType.Content.
 */
using System.Collections.Generic;

namespace Norvarel.Core.ViewModels.Club.Items
{
    public class ClubPersonsGroupItemVM : BasicGroupItem<ClubPersonItemVM>, IAdFoxViewModel
    {
        public Models.AFItemType ItemType => Models.AFItemType.Content;

        public ClubPersonsGroupItemVM(string groupName, List<ClubPersonItemVM> items)
        {
            GroupName = groupName;
            Items = items;
        }
    }
}
