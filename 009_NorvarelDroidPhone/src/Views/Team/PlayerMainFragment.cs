/*
 * Player screen built on PagesFragment with its own layout. Each page's fragment is chosen from
 * the runtime type of the page view model.
 */
using Android.Support.V4.App;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Team.Player;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Views.Team.Pages;

namespace Norvarel.Droid.Phone.Views.Team
{
    /// <summary>
    /// The player pages, each tab a fragment picked by its page view model's type.
    /// </summary>
    public class PlayerMainFragment : PagesFragment<PlayerMainViewModel>
    {
        public PlayerMainFragment() : base(Resource.Layout.fragment_player_main)
        {
        }

        protected override Fragment FragmentCreator(int position, IMvxViewModel vm)
        {
            // A page view model that does not implement IPlayerPageViewModel throws
            // InvalidCastException here. A null one matches no type pattern and falls to default.
            switch ((IPlayerPageViewModel)vm)
            {
				case PlayerAboutViewModel _:
					return new PlayerAboutFragment();
				case PlayerAchievementsViewModel _:
					return new PlayerAchievementsFragment();
				case PlayerStatisticsViewModel _:
					return new PlayerStatisticsFragment();
				case PlayerNewsViewModel _:
					return new PlayerNewsFragment();
				case PlayerPhotoViewModel _:
					return new PlayerPhotoFragment();
				case PlayerVideoViewModel _:
					return new PlayerVideoFragment();
				// The information page and every page type not listed above get
				// PlayerInformationFragment.
				default:
					return new PlayerInformationFragment();
            }
        }
    }
}
