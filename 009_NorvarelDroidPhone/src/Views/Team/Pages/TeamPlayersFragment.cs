/*
 * Shows a list of team players. The view comes from the base class with the FTeamPlayers layout,
 * and its xList recycler gets a TeamPlayersItemsAdapter that binds rows through the fragment's
 * binding context.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Views;
using Norvarel.Core.ViewModels.Team;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    public class TeamPlayersFragment : CommonFragment<TeamPlayersViewModel>
    {
        public TeamPlayersFragment() : base(Resource.Layout.FTeamPlayers)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.xList);
            // No row layout is passed here, so the item layout is chosen inside
            // TeamPlayersItemsAdapter.
            recyclerView.Adapter = new Adapters.TeamPlayersItemsAdapter(this.BindingContext);
            return view;
        }
    }
}
