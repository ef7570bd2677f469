using Norvarel.Core.ViewModels.Auth;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Auth
{
    /// <summary>
    /// The registration form; the layout and its bindings do all the work.
    /// </summary>
    public class AuthRegisterFragment : CommonFragment<AuthRegisterViewModel>
    {
        public AuthRegisterFragment() : base(Resource.Layout.fragment_auth_register) { }
    }
}
