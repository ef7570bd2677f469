/*
 * Sign-in progress step: a fragment bound to its view model that takes its title from the view
 * model. It shows the support action bar while resumed and hides the keyboard when paused.
 */
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Auth
{
    /// <summary>
    /// Shown as a fragment inside the activity that hosts AuthSigningInViewModel.
    /// </summary>
    [MvxFragmentPresentationAttribute(typeof(AuthSigningInViewModel))]
    public class AuthSigningInFragment : CommonFragment<AuthSigningInViewModel>
    {
        public AuthSigningInFragment() : base(Resource.Layout.fragment_auth_signing_in) { }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The title is set before the base creates the view, while the phone step sets it
            // afterwards.
            Title = ViewModel.Title;

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnResume()
        {
            base.OnResume();
            // Runs after base.OnResume on every resume, so the bar is shown again each time this
            // step returns to the foreground.
            ShowSupportActionBar();
        }

        public override void OnPause()
        {
            HideKeyboard();
            base.OnPause();
        }
        
    }
}
