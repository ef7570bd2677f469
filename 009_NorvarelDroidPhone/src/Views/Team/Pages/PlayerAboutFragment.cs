using Norvarel.Core.ViewModels.Team.Player;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    /// <summary>
    /// Player's biography page; everything comes from the layout and its bindings.
    /// </summary>
    public class PlayerAboutFragment : CommonFragment<PlayerAboutViewModel>
    {
		public PlayerAboutFragment() : base(Resource.Layout.fragment_player_about)
        {
		}
	}
}
