using Norvarel.Core.ViewModels.Team.Player;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    /// <summary>
    /// Player's achievements page; everything comes from the layout and its bindings.
    /// </summary>
    public class PlayerAchievementsFragment : CommonFragment<PlayerAchievementsViewModel>
    {
		public PlayerAchievementsFragment() : base(Resource.Layout.fragment_player_achievements)
        {
		}
	}
}
