using Norvarel.Core.ViewModels.Team.Player;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    /// <summary>
    /// Player's news page; everything comes from the layout and its bindings.
    /// </summary>
    public class PlayerNewsFragment : CommonFragment<PlayerNewsViewModel>
    {
		public PlayerNewsFragment() : base(Resource.Layout.fragment_player_news)
        {
		}
	}
}
