/*
 * Shows the match leaders page by binding MatchLeadersViewModel to fragment_match_page_leaders,
 * with no code of its own.
 */
using Norvarel.Core.ViewModels.Match.Pages;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Match.Pages
{
    public class MatchLeadersFragment : CommonFragment<MatchLeadersViewModel>
    {
		public MatchLeadersFragment() : base(Resource.Layout.fragment_match_page_leaders)
        {
		}
	}
}
