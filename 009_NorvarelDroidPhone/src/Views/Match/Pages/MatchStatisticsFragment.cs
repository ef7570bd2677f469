/*
 * Shows the match statistics page by binding MatchStatisticsViewModel to
 * fragment_match_page_statistics, with no code of its own.
 */
using Norvarel.Core.ViewModels.Match.Pages;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Match.Pages
{
    public class MatchStatisticsFragment : CommonFragment<MatchStatisticsViewModel>
    {
		public MatchStatisticsFragment() : base(Resource.Layout.fragment_match_page_statistics)
        {
		}
	}
}
