using Norvarel.Core.ViewModels.Auth;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Auth
{
    /// <summary>
    /// Restores a forgotten password by e-mail; the layout and its bindings do all the work.
    /// </summary>
    public class AuthRestorePasswordFragment : CommonFragment<AuthRestorePasswordViewModel>
    {
        public AuthRestorePasswordFragment() : base(Resource.Layout.fragment_auth_restore_password) { }
    }
}
