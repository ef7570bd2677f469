/*
 * Shows a player's statistics list whose header holds two filter buttons, one for championship and
 * one for type. When the adapter tunes the header, the fragment hooks the buttons' clicks and
 * binds their text to the titles of the view model's current filter values. A click records the
 * active filter type, reads the view model's filter items and opens a dialog with the current
 * title's position. The dialog's choice or cancel goes back to the view model through commands.
 */
using System;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.Views;
using Norvarel.Core.ViewModels.Team.Player;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    public class PlayerStatisticsFragment : CommonFragment<PlayerStatisticsViewModel>
    {
        /// <summary>
        /// These buttons are kept in fields only so OnDestroy can detach the handlers. They stay
        /// null until the header callback has run.
        /// </summary>
        private TextView filterButton;
        private TextView filterButton2;

        public PlayerStatisticsFragment() : base(Resource.Layout.FPlayerStatistics)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.xList);
            recyclerView.Adapter = new Adapters.PlayerStatisticsAdapter(this.BindingContext, Resource.Layout.TeamPlayerStatisticsItem)
            {
                TuneHeaderView = (viewHolder) =>
                {
                    var rootView = viewHolder.ItemView;
                    filterButton = rootView.FindViewById<TextView>(Resource.Id.xFilterButton);
                    filterButton2 = rootView.FindViewById<TextView>(Resource.Id.xFilterButton2);
                    filterButton.Click += ChampionshipClicked;
                    filterButton2.Click += TypeClicked;
                    // The view holder owns the bindings, and the set is typed against
                    // PlayerStatisticsViewModel. The header's data context must therefore expose
                    // ChampionshipFilterValue and TypeFilterValue, whose Title becomes each
                    // button's text.
                    IMvxBindingContextOwner owner = viewHolder;
                    var set = owner.CreateBindingSet<IMvxBindingContextOwner, PlayerStatisticsViewModel>();
                    set.Bind(filterButton).For(h => h.Text).To(vm => vm.ChampionshipFilterValue.Title);
                    set.Bind(filterButton2).For(h => h.Text).To(vm => vm.TypeFilterValue.Title);
                    set.Apply();
                }
            };
        }

        public override void OnDestroy()
        {
            // The null checks cover a header that was never tuned, where no handlers were
            // attached.
            if (filterButton != null)
                filterButton.Click -= ChampionshipClicked;
			if (filterButton2 != null)
				filterButton2.Click -= TypeClicked;
            base.OnDestroy();
        }

		void ChampionshipClicked(object sender, EventArgs ev)
		{
            // With no championship value set, the null-conditional passes a null title on to the
            // lookup.
            FilterClicked(PlayerStatisticsViewModel.FilterType.Championship, ViewModel.ChampionshipFilterValue?.Title);
		}

        void TypeClicked(object sender, EventArgs ev)
        {
            FilterClicked(PlayerStatisticsViewModel.FilterType.Type, ViewModel.TypeFilterValue?.Title);
        }

        void FilterClicked(PlayerStatisticsViewModel.FilterType filterType, string selectedValue)
		{
			// The type is stored before FilterItems is read. FilterSelected reads FilterItems
			// again later, so both reads happen under the same CurrentFilterType.
			ViewModel.CurrentFilterType = filterType;
            var items = ViewModel.FilterItems;
			// A null or empty list opens no dialog.
			if (items.IsNullOrEmpty())
				return;
            // For items ["All", "Cup"] and a current title "Cup", selectedPosition is 1, so the
            // dialog opens with the second entry selected.
            int selectedPosition = items.FindIndex((s) => s == selectedValue);
			var itemsList = items.ToArray();
            Context.ShowAlertDialog(itemsList, selectedPosition, FilterSelected, FilterCancelled);
		}

		void FilterSelected(object sender, Android.Content.DialogClickEventArgs ev)
		{
            Android.Support.V7.App.AlertDialog dialog = sender as Android.Support.V7.App.AlertDialog;
			// The dialog's checked position indexes a fresh read of FilterItems. That list must
			// still hold the same entries, in the same order, as when the dialog opened.
			int selectedPosition = dialog.ListView.CheckedItemPosition;
            var items = ViewModel.FilterItems;
			if (!items.IsNullOrEmpty())
			{
				// The chosen string is stored before the command runs, so the command sees the new
				// SelectedFilterItem.
				ViewModel.SelectedFilterItem = items[selectedPosition];
				ViewModel.FilterSelectedCommand.Execute(null);
			}
		}

		void FilterCancelled(object sender, Android.Content.DialogClickEventArgs ev)
		{
			// Cancelling leaves SelectedFilterItem untouched; only the cancel command runs.
			ViewModel.FilterCancelledCommand.Execute(null);
		}
	}
}
