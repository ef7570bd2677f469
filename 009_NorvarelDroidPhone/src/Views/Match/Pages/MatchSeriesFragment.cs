/*
 * Shows the match series page by binding MatchSeriesViewModel to fragment_match_page_series, with
 * no code of its own.
 */
using Norvarel.Core.ViewModels.Match.Pages;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Match.Pages
{
    public class MatchSeriesFragment : CommonFragment<MatchSeriesViewModel>
    {
		public MatchSeriesFragment() : base(Resource.Layout.fragment_match_page_series)
        {
		}
	}
}
