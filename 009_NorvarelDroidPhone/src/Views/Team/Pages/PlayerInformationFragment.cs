using Norvarel.Core.ViewModels.Team.Player;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    /// <summary>
    /// Player's information page; everything comes from the layout and its bindings.
    /// </summary>
    public class PlayerInformationFragment : CommonFragment<PlayerInformationViewModel>
    {
		public PlayerInformationFragment() : base(Resource.Layout.fragment_player_information)
        {
		}
	}
}
