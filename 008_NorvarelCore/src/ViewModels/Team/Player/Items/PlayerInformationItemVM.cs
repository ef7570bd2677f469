/*
 * Key-value row for player information, built from a TeamPlayerInformation or filled directly.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Team.Player.Items;

public class PlayerInformationItemVM
{
    public string Key { get; set; }
    public string Value { get; set; }
    public bool IsNumber { get; set; }

    public PlayerInformationItemVM() { }
    
    public PlayerInformationItemVM(TeamPlayerInformation model)
    {
        Key = model.Key;
        Value = model.Value;
        // Rows built from a model are always non-numeric. Only code that uses the parameterless
        // constructor can set IsNumber to true.
        IsNumber = false;
    }
}
