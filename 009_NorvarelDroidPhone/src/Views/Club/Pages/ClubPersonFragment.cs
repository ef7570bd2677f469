/*
 * Shows a details page with its own toolbar and hides the support action bar on resume. The
 * toolbar navigation click is subscribed in OnViewCreated and removed in OnDestroy. It hands
 * control to the activity's back handling and does nothing when the host is not an
 * AppCompatActivity.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using Norvarel.Core.ViewModels.Club;
using Norvarel.Core.ViewModels.Team;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Views.Club.Pages
{
    public class ClubPersonFragment : Base.Fragments.CommonFragment<ClubPersonDetailsViewModel>
    {
        Toolbar toolbar;

        public ClubPersonFragment() : base(Resource.Layout.fragment_club_coach) { }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            toolbar = View.FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.NavigationClick += NavigationClick;
        }

        public override void OnResume()
        {
            base.OnResume();

            HideSupportActionBar();
        }

        public override void OnDestroy()
        {
            // The toolbar is only assigned in OnViewCreated, so this check covers a fragment
            // destroyed before its view was made.
            if (toolbar != null)
            {
                toolbar.NavigationClick -= NavigationClick;
            }

            base.OnDestroy();
        }

        void NavigationClick(object sender, Toolbar.NavigationClickEventArgs ev)
        {
            var activity = Activity as AppCompatActivity;
            if (activity != null)
            {
                activity.OnBackPressed();
            }
        }
    }
}
