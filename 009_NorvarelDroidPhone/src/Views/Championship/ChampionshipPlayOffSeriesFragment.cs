/*
 * Shows the play-off series screen for ChampionshipPlayOffSeriesViewModel from its layout. Once
 * the view exists it copies the view model's title into the fragment title, and it shows the
 * support action bar on every resume.
 */
using Android.OS;
using Android.Views;
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Championship
{
	public class ChampionshipPlayOffSeriesFragment : CommonFragment<ChampionshipPlayOffSeriesViewModel>
	{
		public ChampionshipPlayOffSeriesFragment () : base (Resource.Layout.ChampionshipPlayOffSeriesLayout)
		{
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			Title = ViewModel.Title;
		}

		public override void OnResume ()
		{
			base.OnResume ();
			ShowSupportActionBar ();
		}
	}
}
