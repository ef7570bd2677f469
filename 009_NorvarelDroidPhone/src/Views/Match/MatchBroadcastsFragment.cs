/*
 * Shows match broadcasts for a MatchBroadcastsViewModel. It takes the title from the view model
 * once the view exists and shows the activity's support action bar on each resume.
 */
using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Match;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Match
{
    public class MatchBroadcastsFragment : CommonFragment<MatchBroadcastsViewModel>
    {
        public MatchBroadcastsFragment() : base(Resource.Layout.fragment_match_broadcasts)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            Title = ViewModel.Title;
        }

        public override void OnResume()
        {
            base.OnResume();
            ShowSupportActionBar();
        }
    }
}
