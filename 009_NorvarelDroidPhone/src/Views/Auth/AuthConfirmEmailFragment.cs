using Norvarel.Core.ViewModels.Auth;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Auth
{
    /// <summary>
    /// Asks to confirm the e-mail after registering; the layout and its bindings do all the work.
    /// </summary>
    public class AuthConfirmEmailFragment : CommonFragment<AuthConfirmEmailViewModel>
    {
        public AuthConfirmEmailFragment() : base(Resource.Layout.fragment_auth_confirm_email) { }
    }
}
