/*
 * Shows the match roster page by binding MatchRosterViewModel to fragment_match_page_roster, with
 * no code of its own.
 */
using Norvarel.Core.ViewModels.Match.Pages;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Match.Pages
{
    public class MatchRosterFragment : CommonFragment<MatchRosterViewModel>
    {
		public MatchRosterFragment() : base(Resource.Layout.fragment_match_page_roster)
        {
		}
	}
}
