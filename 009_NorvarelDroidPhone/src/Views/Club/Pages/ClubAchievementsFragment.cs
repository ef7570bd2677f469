/*
 * Binds ClubAchievementsViewModel to its layout, and the base CommonFragment, given the layout id,
 * does all the work.
 */
using Android.OS;
using Android.Runtime;
using MvvmCross.Binding.BindingContext;
using Norvarel.Core.ViewModels.Club;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Views.Club.Pages
{
    public class ClubAchievementsFragment : Base.Fragments.CommonFragment<ClubAchievementsViewModel>
    {
        public ClubAchievementsFragment() : base(Resource.Layout.fragment_club_achievements) { }
    }
}
