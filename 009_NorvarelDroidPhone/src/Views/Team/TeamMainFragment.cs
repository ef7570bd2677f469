using Android.Support.V4.App;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Team;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Views.Team.Pages;

namespace Norvarel.Droid.Phone.Views.Team
{
    /// <summary>
    /// The team pages, each tab a fragment picked by its page view model's type.
    /// </summary>
    public class TeamMainFragment : PagesFragment<TeamMainViewModel>
    {
        protected override Fragment FragmentCreator(int position, IMvxViewModel vm)
        {
            switch ((ITeamPageViewModel)vm)
            {
				case TeamCoachesViewModel _:
					return new TeamCoachesFragment();
				case TeamPersonalViewModel _:
					return new TeamPersonalFragment();
				default:
					return new TeamPlayersFragment();
            }
        }
    }
}
