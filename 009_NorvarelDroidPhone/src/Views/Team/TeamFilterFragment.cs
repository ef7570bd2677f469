using Norvarel.Core.ViewModels.Team;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team
{
    /// <summary>
    /// Roster filter: championship and role lists; everything comes from the layout and its bindings.
    /// </summary>
    public class TeamFilterFragment : CommonFragment<TeamFilterViewModel>
    {
		public TeamFilterFragment() : base(Resource.Layout.fragment_team_filter)
        {
		}
	}
}
