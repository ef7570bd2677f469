using Android.OS;
using Android.Views;
using Android.Widget;
using Norvarel.Core.ViewModels.Team;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team
{
    /// <summary>
    /// Roster filter: a tap on the championship or role value lists its choices, as the player's
    /// statistics filter buttons do; the rest comes from the layout and its bindings.
    /// </summary>
    public class TeamFilterFragment : CommonFragment<TeamFilterViewModel>
    {
		public TeamFilterFragment() : base(Resource.Layout.fragment_team_filter)
        {
		}

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            view.FindViewById<TextView>(Resource.Id.xFilterButton).Click += (sender, e) => ViewModel.CurrentFilter = TeamFilterViewModel.FilterType.Championship;
            view.FindViewById<TextView>(Resource.Id.xFilterButton2).Click += (sender, e) => ViewModel.CurrentFilter = TeamFilterViewModel.FilterType.Role;
        }

        public override void OnResume()
        {
            base.OnResume();

            Title = ViewModel.Title;
            ShowSupportActionBar();
        }
	}
}
