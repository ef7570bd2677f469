/*
 * Binds TeamCoachesViewModel to the fragment_team_coaches layout, and the base CommonFragment,
 * given the layout id, does all the work.
 */
using Android.OS;
using Android.Runtime;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using Norvarel.Core.ViewModels.Team;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    public class TeamCoachesFragment : Base.Fragments.CommonFragment<TeamCoachesViewModel>
    {
        public TeamCoachesFragment() : base(Resource.Layout.fragment_team_coaches) { }
    }
}
