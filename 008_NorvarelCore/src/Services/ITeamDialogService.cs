using System.Collections.Generic;
using System.Threading.Tasks;

namespace Norvarel.Core.Services;

/// <summary>
/// Lets the user pick a team; answers the chosen item, or null.
/// </summary>
public interface ITeamDialogService
{
    Task<TeamDialogItemVM> ShowAsync(List<TeamDialogItemVM> items);
}
