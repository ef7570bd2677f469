using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Profile.NorvarelPass;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.NorvarelPass
{
    /// <summary>
    /// Shows the club pass screen with the profile_norvarel_pass layout and takes its title from
    /// the view model.
    /// </summary>
    public class ProfileNorvarelPassFragment : CommonFragment<ProfileNorvarelPassViewModel>
    {
        public ProfileNorvarelPassFragment() : base(Droid.Resource.Layout.profile_norvarel_pass)
        {
        }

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
