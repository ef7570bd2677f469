/*
 * Shows the settings menu. The constructor passes profile_settings to the base, and OnCreateView
 * copies the view model's title before the base builds the view.
 */
using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Profile.Settings;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Settings
{
    public class ProfileSettingsFragment : CommonFragment<ProfileSettingsViewModel>
    {
        public ProfileSettingsFragment() : base(Droid.Resource.Layout.profile_settings)
        {
        }

        /// <summary>
        /// Only forwards to the base.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            Title = ViewModel.Title;
            return base.OnCreateView(inflater, container, savedInstanceState);
        }
    }
}
