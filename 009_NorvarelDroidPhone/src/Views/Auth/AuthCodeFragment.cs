using Norvarel.Core.ViewModels.Auth;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Auth
{
    /// <summary>
    /// The SMS code for signing in or confirming a phone; the layout and its bindings do all the work.
    /// </summary>
    public class AuthCodeFragment : CommonFragment<AuthCodeViewModel>
    {
        public AuthCodeFragment() : base(Resource.Layout.fragment_auth_code) { }
    }
}
