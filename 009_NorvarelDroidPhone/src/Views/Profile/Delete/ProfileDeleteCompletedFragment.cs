using Norvarel.Core.ViewModels.Profile.Delete;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Delete
{
    /// <summary>
    /// Tells that the account is deleted; the layout and its bindings do all the work.
    /// </summary>
    public class ProfileDeleteCompletedFragment : CommonFragment<ProfileDeleteCompletedViewModel>
    {
        public ProfileDeleteCompletedFragment() : base(Resource.Layout.fragment_profile_delete_completed) { }
    }
}
