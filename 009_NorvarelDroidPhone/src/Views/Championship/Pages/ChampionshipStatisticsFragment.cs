/*
 * Shows championship statistics under a list header that offers a season dropdown and a results
 * link. When the adapter builds the header, TuneHeaderView stores both views, hooks their clicks
 * and fills the season text. PropertyChanged then keeps that text in step with the view model. A
 * season click opens a dialog of names, and the chosen row becomes SelectedChampionshipSeason
 * before SeasonChangedCommand runs. A results click runs GoToResultsCommand.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Championship.Pages
{
	public class ChampionshipStatisticsFragment : CommonFragment<ChampionshipStatsViewModel>
	{
		TextView filterButton;
		/// <summary>
		/// Header view for the results link, kept so its click handler can be detached in
		/// OnDestroyView.
		/// </summary>
		View statsResultsView;

		public ChampionshipStatisticsFragment () : base (Resource.Layout.ChampionshipStatisticsLayout)
		{
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			var mvxrecyclerview = view.FindViewById<MvxRecyclerView>(Resource.Id.recycler_view);
			mvxrecyclerview.Adapter = new ChampionshipStatisticsAdapter(BindingContext, Resource.Layout.ChampionshipStatisticsHeaderLayout)
			{
				TuneHeaderView = viewHolder => {
					var view = viewHolder.ItemView;
					filterButton = view.FindViewById<TextView>(Resource.Id.spinner1);
					filterButton.Click += SeasonClicked;
					filterButton.Text = ViewModel.SelectedChampionshipSeason?.Season;
					statsResultsView = view.FindViewById(Resource.Id.results);
					statsResultsView.Click += StatsResultsViewClicked;
				},
			};
			if (ViewModel != null)
				ViewModel.PropertyChanged += PropertyChanged;
		}

		public override void OnDestroyView()
		{
			// Removes the view model subscription and, if the header was built, the results click
			// handler.
			ViewModel.PropertyChanged -= PropertyChanged;
			if (statsResultsView != null)
				statsResultsView.Click -= StatsResultsViewClicked;
			base.OnDestroyView();
		}

		/// <summary>
		/// The null-conditional calls make a click do nothing when the view model or its command is
		/// absent.
		/// </summary>
		void StatsResultsViewClicked(object sender, EventArgs e) => ViewModel?.GoToResultsCommand?.Execute();

		void PropertyChanged(object sender, PropertyChangedEventArgs ev)
		{
			switch (ev.PropertyName)
			{
				case "SelectedChampionshipSeason":
					// filterButton is null until the header is built, so the update is skipped
					// until then.
					filterButton?.SetText(ViewModel.SelectedChampionshipSeason?.Season, TextView.BufferType.Normal);
					break;
			}
		}

		void SeasonClicked(object sender, EventArgs ev)
		{
			if (ViewModel.ChampionshipSeasons.IsNullOrEmpty())
				return;

			string selectedValue = ViewModel.SelectedChampionshipSeason?.Season;
			int selectedIndex = 0;
			if (selectedValue != null)
				selectedIndex = ViewModel.ChampionshipSeasons.FindIndex(s => s.Season == selectedValue);

			var filterNames = ViewModel.ChampionshipSeasons.Select(f => f.Season).ToArray();
			Context.ShowAlertDialog(filterNames, selectedIndex, SeasonSelected);
		}

		void SeasonSelected(object sender, Android.Content.DialogClickEventArgs ev)
		{
			var alert = sender as Android.Support.V7.App.AlertDialog;
			var listView = alert.ListView;
			var selectedPos = listView.CheckedItemPosition;
			if (!ViewModel.ChampionshipSeasons.IsNullOrEmpty())
			{
				// The dialog names come from ChampionshipSeasons in the same order, so the checked
				// row is also the list index.
				ViewModel.SelectedChampionshipSeason = ViewModel.ChampionshipSeasons[selectedPos];
				ViewModel.SeasonChangedCommand.Execute();
			}
		}
	}
}
