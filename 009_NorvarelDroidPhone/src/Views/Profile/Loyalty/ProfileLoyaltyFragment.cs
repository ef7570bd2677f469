/*
 * Shows the loyalty screen. The constructor hands the profile_loyalty layout to the generic
 * CommonFragment base, and OnCreateView copies the view model's title before letting the base
 * build the view.
 */
using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Profile.Loyalty;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Loyalty
{
    public class ProfileLoyaltyFragment : CommonFragment<ProfileLoyaltyViewModel>
    {
        public ProfileLoyaltyFragment() : base(Droid.Resource.Layout.profile_loyalty)
        {
        }

        /// <summary>
        /// Adds nothing of its own; it only forwards to the base.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // ViewModel is read before the base call, so it must already be attached when
            // OnCreateView runs.
            Title = ViewModel.Title;
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            return view;
        }
    }
}
