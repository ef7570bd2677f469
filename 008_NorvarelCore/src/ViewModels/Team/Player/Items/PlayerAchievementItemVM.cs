/*
 * Plain item with an achievement's icon URL, year and title, copied once from the model. It raises
 * no change notifications.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Team.Player.Items;

public class PlayerAchievementItemVM
{
    #region Properties
    public string IconUrl { get; set; }
    public string Year { get; set; }
    public string Title { get; set; }
    #endregion

    public PlayerAchievementItemVM(TeamPlayerAchievement model)
    {
        IconUrl = model.IconUrl;
        Year = model.Year;
        Title = model.Title;
    }
}
