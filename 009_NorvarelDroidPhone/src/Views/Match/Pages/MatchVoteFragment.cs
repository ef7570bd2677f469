using Norvarel.Core.ViewModels.Match.Pages;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Match.Pages
{
    /// <summary>
    /// Voting page, the roster with ticks; everything comes from the layout and its bindings.
    /// </summary>
    public class MatchVoteFragment : CommonFragment<MatchVoteViewModel>
    {
		public MatchVoteFragment() : base(Resource.Layout.fragment_match_page_vote)
        {
		}
	}
}
