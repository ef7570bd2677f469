using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Profile.Delete;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Delete
{
    /// <summary>
    /// The SMS code that confirms deleting the account; the view shows its view model's title, and
    /// the layout and its bindings do the rest.
    /// </summary>
    public class ProfileDeleteCodeFragment : CommonFragment<ProfileDeleteCodeViewModel>
    {
        public ProfileDeleteCodeFragment() : base(Resource.Layout.fragment_profile_delete_code) { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            return view;
        }
    }
}
