using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Auth
{
    /// <summary>
    /// The registration form; the view shows its view model's title, and the layout and its
    /// bindings do the rest.
    /// </summary>
    public class AuthRegisterFragment : CommonFragment<AuthRegisterViewModel>
    {
        public AuthRegisterFragment() : base(Resource.Layout.fragment_auth_register) { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            return view;
        }
    }
}
