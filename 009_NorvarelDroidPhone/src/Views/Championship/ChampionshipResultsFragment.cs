/*
 * Shows championship results for ChampionshipGamesStatsViewModel. After the view is built it
 * copies the view model's title and gives the recycler view a header-capable MvvmCross adapter
 * bound to this fragment's binding context. Each resume shows the support action bar.
 */
using Android.OS;
using Android.Views;
using MvvmCross;
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.Navigation;
using Android.Support.V7.App;
using MvvmCross.Droid.Support.V7.RecyclerView;

namespace Norvarel.Droid.Phone.Views.Championship
{
	public class ChampionshipResultsFragment : CommonFragment<ChampionshipGamesStatsViewModel>
	{
		public ChampionshipResultsFragment () : base (Resource.Layout.ChampionshipResultsLayout)
		{
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			Title = ViewModel.Title;

			MvxRecyclerView list = view.FindViewById<MvxRecyclerView>(Resource.Id.file_recycler_view);
			// The adapter takes the fragment's BindingContext, so the list rows bind against the
			// same view model as the rest of the screen.
			list.Adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Resource.Layout.ChampionshipResultsHeaderLayout, -1);
		}

		public override void OnResume()
		{
			base.OnResume();
			ShowSupportActionBar();
		}
	}
}
