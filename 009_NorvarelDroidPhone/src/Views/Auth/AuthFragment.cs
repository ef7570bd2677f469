using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Auth
{
    /// <summary>
    /// Sign-in by phone or e-mail, or with a social account; the view shows its view model's title,
    /// and the layout and its bindings do the rest.
    /// </summary>
    public class AuthFragment : CommonFragment<AuthViewModel>
    {
        public AuthFragment() : base(Resource.Layout.fragment_auth) { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The action bar is shown again each time the screen resumes, as another screen may
            // have hidden it.
            ShowSupportActionBar();
        }
    }
}
