using Norvarel.Core.ViewModels.Auth;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Auth
{
    /// <summary>
    /// Sign-in by phone or e-mail, or with a social account; the layout and its bindings do all the work.
    /// </summary>
    public class AuthFragment : CommonFragment<AuthViewModel>
    {
        public AuthFragment() : base(Resource.Layout.fragment_auth) { }
    }
}
