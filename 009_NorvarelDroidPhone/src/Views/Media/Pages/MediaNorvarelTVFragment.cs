/*
 * Shows the TV media list with a header holding two filter buttons, one for season and one for
 * category, whose texts are bound to the titles of the current filter values. Tapping a button
 * records which filter is being edited and opens a single-choice dialog of FilterItems with the
 * current title preselected. Picking an entry writes SelectedFilterItem and runs FilterSelected;
 * cancelling runs FilterCancelled.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;

using Norvarel.Droid.Phone.Base.Fragments;
using System;
using System.Linq;

namespace Norvarel.Droid.Phone.Views.Media.Pages
{
    public class MediaNorvarelTVFragment : CommonFragment<MediaNorvarelTVViewModel>
    {
        private TextView filterButton;
        private TextView filterButton2;

        public MediaNorvarelTVFragment() : base(Resource.Layout.media_item_skatv) { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var result = base.OnCreateView(inflater, container, savedInstanceState);

            var recyclerView = result.FindViewById<MvxRecyclerView>(Resource.Id.listView);
            // TuneHeaderView is where the header's two buttons are found, given click handlers and
            // bound to the view model.
            recyclerView.Adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Resource.Layout.norvarel_h_skatv_filter, -1, ViewModel)
            {
                TuneHeaderView = (viewHolder) =>
                {
                    var view = viewHolder.ItemView;
                    filterButton = view.FindViewById<TextView>(Resource.Id.filterButton);
                    filterButton2 = view.FindViewById<TextView>(Resource.Id.filterButton2);
                    filterButton.Click += SeasonClicked;
                    filterButton2.Click += CategoryClicked;
                    var set = viewHolder.CreateBindingSet<MediaNorvarelTVViewModel>();
                    set.Bind(filterButton).For(h => h.Text).To(vm => vm.SeasonFilterValue.Title);
                    set.Bind(filterButton2).For(h => h.Text).To(vm => vm.CategoryFilterValue.Title);
                    set.Apply();
                }
            };

            return result;
        }

        /// <summary>
        /// Detaches the click handlers added in TuneHeaderView. The fields are null if the header
        /// was never set up.
        /// </summary>
        public override void OnDestroy()
        {
            if (filterButton != null)
            {
                filterButton.Click -= SeasonClicked;
            }
            if (filterButton2 != null)
            {
                filterButton2.Click -= CategoryClicked;
            }
            base.OnDestroy();
        }

        private void SeasonClicked(object sender, EventArgs ev)
        {
            FilterClicked(MediaNorvarelTVViewModel.FilterType.Seasons, ViewModel.SeasonFilterValue?.Title);
        }

        private void CategoryClicked(object sender, EventArgs ev)
        {
            FilterClicked(MediaNorvarelTVViewModel.FilterType.Categories, ViewModel.CategoryFilterValue?.Title);
        }

        private void FilterClicked(MediaNorvarelTVViewModel.FilterType filterType, string selectedValue)
        {
            // Set before the empty check, so the edited filter type changes even when no dialog
            // appears.
            ViewModel.CurrentFilterType = filterType;
            if (ViewModel.FilterItems.IsNullOrEmpty()) { return; }

            // -1 when the current title is not among FilterItems.
            var selectedIndex = ViewModel.FilterItems.FindIndex(s => s == selectedValue);
            var items = ViewModel.FilterItems.ToArray();
            this.Context.ShowAlertDialog(items, selectedIndex, FilterSelected, FilterCancelled);
        }

        private void FilterSelected(object sender, Android.Content.DialogClickEventArgs ev)
        {
            // Reads the checked row back from the dialog's list view and uses it as an index into
            // FilterItems.
            var checkedItemNumber = (sender as Android.Support.V7.App.AlertDialog).ListView.CheckedItemPosition;
            if (!ViewModel.FilterItems.IsNullOrEmpty())
            {
                ViewModel.SelectedFilterItem = ViewModel.FilterItems[checkedItemNumber];
                ViewModel.FilterSelected.Execute(null);
            }
        }

        /// <summary>
        /// Cancelling only runs the view model command; the CurrentFilterType set in FilterClicked
        /// stays as it is.
        /// </summary>
        private void FilterCancelled(object sender, Android.Content.DialogClickEventArgs ev)
        {
            ViewModel.FilterCancelled.Execute(null);
        }
    }
}
