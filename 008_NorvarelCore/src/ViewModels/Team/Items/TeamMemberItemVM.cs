/*
 * Read-only list item for one team member. It copies name, age, number, photo, role name and role
 * type from a TeamPlayer once, at construction. Later changes to the model are not reflected.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Models;

namespace Norvarel.Core.ViewModels.Team.Items;

public class TeamMemberItemVM : MvxViewModel, IAdFoxViewModel
{
    public AFItemType ItemType => AFItemType.Content;

    #region Properties

    internal TeamPlayer Model { get; }
    public string Name { get; }
    public string Age { get; }
    public int Number { get; }
    public string PhotoUrl { get; }
    public string RoleName { get; }
    public PlayerRole RoleType { get; private set; }

    #endregion

    public TeamMemberItemVM(TeamPlayer model)
    {
        Model = model;
        Name = model.Name;
        Age = model.Age;
        // A missing number becomes 0.
        Number = model.Number.GetValueOrDefault();
        PhotoUrl = model.PhotoUrl;
        RoleName = model.RoleName;
        RoleType = model.Role;
    }
}
