using Norvarel.Core.ViewModels.Team.Player;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    /// <summary>
    /// Player's photo page; everything comes from the layout and its bindings.
    /// </summary>
    public class PlayerPhotoFragment : CommonFragment<PlayerPhotoViewModel>
    {
		public PlayerPhotoFragment() : base(Resource.Layout.fragment_player_photo)
        {
		}
	}
}
