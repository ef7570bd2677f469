using Norvarel.Core.ViewModels.Profile.Delete;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Delete
{
    /// <summary>
    /// The SMS code that confirms deleting the account; the layout and its bindings do all the work.
    /// </summary>
    public class ProfileDeleteCodeFragment : CommonFragment<ProfileDeleteCodeViewModel>
    {
        public ProfileDeleteCodeFragment() : base(Resource.Layout.fragment_profile_delete_code) { }
    }
}
