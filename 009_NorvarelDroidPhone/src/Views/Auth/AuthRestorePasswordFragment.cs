using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Auth
{
    /// <summary>
    /// Restores a forgotten password by e-mail; the view shows its view model's title, and the
    /// layout and its bindings do the rest.
    /// </summary>
    public class AuthRestorePasswordFragment : CommonFragment<AuthRestorePasswordViewModel>
    {
        public AuthRestorePasswordFragment() : base(Resource.Layout.fragment_auth_restore_password) { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            return view;
        }
    }
}
