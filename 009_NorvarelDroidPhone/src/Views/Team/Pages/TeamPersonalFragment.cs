/*
 * Shows the team personal view model's layout and replaces the recycler view's adapter with a
 * TeamPersonalItemsAdapter. The adapter is built on the fragment's BindingContext, so its item
 * views bind against the same binding context as the rest of the page.
 */
using Android.Runtime;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Team;
using Norvarel.Droid.Phone.Adapters;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    public class TeamPersonalFragment : Base.Fragments.CommonFragment<TeamPersonalViewModel>
    {
        public TeamPersonalFragment() : base(Resource.Layout.fragment_team_personal) { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);
            recyclerView.Adapter = new TeamPersonalItemsAdapter(BindingContext);

            return view;
        }
    }
}
