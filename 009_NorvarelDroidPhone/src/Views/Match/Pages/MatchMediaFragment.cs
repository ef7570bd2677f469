/*
 * Shows the match media page by binding MatchMediaViewModel to fragment_match_page_media, with no
 * extra code.
 */
using Norvarel.Core.ViewModels.Match.Pages;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Match.Pages
{
    public class MatchMediaFragment : CommonFragment<MatchMediaViewModel>
    {
		public MatchMediaFragment() : base(Resource.Layout.fragment_match_page_media)
        {
		}
	}
}
