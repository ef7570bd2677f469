/*
 * Shows the championship play-off bracket with a season dropdown in the list header.
 * TuneHeaderView stores the header text view when the adapter builds the header, hooks its click
 * and fills it from the view model. PropertyChanged refreshes that text when the selection
 * changes. A click opens a dialog of season names, and the chosen row becomes
 * SelectedChampionshipSeason before SeasonChangedCommand runs.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Championship.Pages
{
	public class ChampionshipPlayOffFragment : CommonFragment<ChampionshipPlayOffViewModel>
	{
		/// <summary>
		/// Null until the header is built, which is why PropertyChanged and OnDestroyView test it
		/// first.
		/// </summary>
		TextView filterButton;
		public ChampionshipPlayOffFragment () : base (Resource.Layout.ChampionshipPlayOffLayout)
		{
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			var mvxrecyclerview = view.FindViewById<MvxRecyclerView>(Resource.Id.recycler_view);
			mvxrecyclerview.Adapter = new ChampionshipPlayOffAdapter(BindingContext, Resource.Layout.ChampionshipPlayOffHeaderLayout)
			{
				TuneHeaderView = viewHolder => {
					var view = viewHolder.ItemView;
					filterButton = view.FindViewById<TextView>(Resource.Id.spinner1);
					filterButton.Click += SeasonClicked;
					filterButton.Text = ViewModel.SelectedChampionshipSeason?.Season;
				}
			};
			ViewModel.PropertyChanged += PropertyChanged;
		}

		public override void OnDestroyView()
		{
			ViewModel.PropertyChanged -= PropertyChanged;
			// Unhooks the click only if the header was ever built.
			if (filterButton != null)
			{
				filterButton.Click -= SeasonClicked;
			}
			base.OnDestroyView();
		}

		void PropertyChanged(object sender, PropertyChangedEventArgs ev)
		{
			switch (ev.PropertyName)
			{
				// The when guard skips the update while no header exists yet.
				case "SelectedChampionshipSeason" when filterButton != null:
					filterButton.Text = ViewModel.SelectedChampionshipSeason?.Season;
					break;
			}
		}

		void SeasonClicked(object sender, EventArgs ev)
		{
			if (ViewModel.ChampionshipSeasons.IsNullOrEmpty())
				return;

			string selectedValue = ViewModel.SelectedChampionshipSeason?.Season;
			// With no selection the dialog opens on the first row; otherwise FindIndex picks the
			// row whose season name matches.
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
				// The checked row indexes ChampionshipSeasons directly, because the dialog names
				// were built from that list in the same order.
				ViewModel.SelectedChampionshipSeason = ViewModel.ChampionshipSeasons[selectedPos];
				ViewModel.SeasonChangedCommand.Execute();
			}
		}
	}
}
