/*
 * Lists championship matches under a header with two dropdowns, one for the season and one for a
 * filter. The adapter calls TuneHeaderView when it builds the header; that stores both header text
 * views, hooks their clicks and fills their text from the view model. After that, PropertyChanged
 * keeps the text current. A click opens a choice dialog built from the view model's list, and the
 * chosen position is written back as the selection before the matching command runs. ItemsChanged
 * scrolls to the first match that is not canceled whenever the adapter reports new items.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Championship.Pages
{
	public class ChampionshipMatchesFragment : CommonFragment<ChampionshipMatchesViewModel>
	{
		/// <summary>
		/// Kept for ItemsChanged, which needs both the adapter's items and the layout manager.
		/// </summary>
		MvxRecyclerView mvxrecyclerview;
		/// <summary>
		/// Header views stay null until the adapter calls TuneHeaderView, so later updates use
		/// null-conditional access.
		/// </summary>
		TextView filterButton;
		TextView filterButton2;
		public ChampionshipMatchesFragment () : base (Resource.Layout.ChampionshipMatchesLayout)
		{
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			mvxrecyclerview = view.FindViewById<MvxRecyclerView>(Resource.Id.recycler_view);
			mvxrecyclerview.Adapter = new ChampionshipMatchesAdapter(BindingContext, Resource.Layout.ChampionshipMatchesHeaderLayout)
			{
				TuneHeaderView = viewHolder =>
				{
					var view = viewHolder.ItemView;
					filterButton = view.FindViewById<TextView>(Resource.Id.spinner1);
					filterButton2 = view.FindViewById<TextView>(Resource.Id.spinner2);
					filterButton.Click += SeasonClicked;
					filterButton2.Click += FilterClicked;
					filterButton.Text = ViewModel.SelectedChampionshipSeason?.Season;
					filterButton2.Text = ViewModel.SelectedFilter?.Title;
				},
				ItemsChanged = ItemsChanged
			};
			if (ViewModel != null)
				ViewModel.PropertyChanged += PropertyChanged;
		}

		public override void OnDestroyView()
		{
			// Pairs with the subscription in OnViewCreated, so later view model changes no longer
			// reach this view's header.
			ViewModel.PropertyChanged -= PropertyChanged;
			base.OnDestroyView();
		}

		void PropertyChanged(object sender, PropertyChangedEventArgs ev)
		{
			switch (ev.PropertyName)
			{
				// Property names are matched as strings, so renaming these view model properties
				// silently stops the updates.
				case "SelectedChampionshipSeason":
					filterButton?.SetText(ViewModel.SelectedChampionshipSeason?.Season, TextView.BufferType.Normal);
					break;
				case "SelectedFilter":
					filterButton2?.SetText(ViewModel.SelectedFilter?.Title, TextView.BufferType.Normal);
					break;
			}
		}

		void SeasonClicked(object sender, EventArgs ev)
		{
			if (ViewModel.ChampionshipSeasons.IsNullOrEmpty())
				return;

			string selectedValue = ViewModel.SelectedChampionshipSeason?.Season;
			// Defaults to the first entry when no season is selected yet.
			int selectedIndex = 0;
			if (selectedValue != null)
				selectedIndex = ViewModel.ChampionshipSeasons.FindIndex(s => s.Season == selectedValue);

			// Names are taken in list order, so a dialog position maps straight back to an index
			// in ChampionshipSeasons.
			var filterNames = ViewModel.ChampionshipSeasons.Select(f => f.Season).ToArray();
			Context.ShowAlertDialog(filterNames, selectedIndex, SeasonSelected);
		}

		void SeasonSelected(object sender, Android.Content.DialogClickEventArgs ev)
		{
			var alert = sender as Android.Support.V7.App.AlertDialog;
			var listView = alert.ListView;
			// The dialog's checked row is read rather than ev, and it indexes ChampionshipSeasons
			// because the names were built in the same order.
			var selectedPos = listView.CheckedItemPosition;
			if (!ViewModel.ChampionshipSeasons.IsNullOrEmpty())
			{
				ViewModel.SelectedChampionshipSeason = ViewModel.ChampionshipSeasons[selectedPos];
				ViewModel.SeasonChangedCommand.Execute();
			}
		}

		void FilterClicked(object sender, EventArgs ev)
		{
			if (ViewModel.FilterItems.IsNullOrEmpty())
				return;

			string selectedValue = ViewModel.SelectedFilter?.Title;
			int selectedIndex = 0;
			if (selectedValue != null)
				selectedIndex = ViewModel.FilterItems.FindIndex(s => s.Title == selectedValue);

			var filterNames = ViewModel.FilterItems.Select(f => f.Title).ToArray();
			Context.ShowAlertDialog(filterNames, selectedIndex, FilterSelected);
		}

		void FilterSelected(object sender, Android.Content.DialogClickEventArgs ev)
		{
			var alert = sender as Android.Support.V7.App.AlertDialog;
			var listView = alert.ListView;
			var selectedPos = listView.CheckedItemPosition;
			if (!ViewModel.FilterItems.IsNullOrEmpty())
			{
				ViewModel.SelectedFilter = ViewModel.FilterItems[selectedPos];
				ViewModel.FilterChangedCommand.Execute();
			}
		}

		void ItemsChanged()
		{
			// Only a List<IMatchItemVM> source is handled; any other source, or none, leaves the
			// scroll position alone.
			if (!(mvxrecyclerview.Adapter.ItemsSource is System.Collections.Generic.List<IMatchItemVM> list))
				return;

			// Finds the first real match that is not canceled; for example, with two canceled
			// matches first, position is 2.
			var position = list.FindIndex(item => item is MatchItemVM matchItem && matchItem.Status != Norvarel.API.Models.MatchStatus.Canceled);

			// Position 0 is already at the top and -1 means no such match, so only later positions
			// scroll.
			if (position > 0)
			{
				var currentMatchPos = (mvxrecyclerview.GetLayoutManager() as LinearLayoutManager);
				// Places that item 102 dp, converted to pixels, below the top of the list.
				currentMatchPos.ScrollToPositionWithOffset(position, 102.DpToPx());
			}
		}
	}
}
