/*
 * Shows the photo media list with a header holding one filter button, whose text is bound to
 * CurrentFilter. A tap opens a single-choice dialog of FilterItems with CurrentFilter preselected.
 * Choosing an entry writes SelectedFilterItem and runs FilterSelected; cancelling runs
 * ResetFilterItems.
 */
using Android.App;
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
    public class MediaPhotoFragment : CommonFragment<MediaPhotoViewModel>
    {
        private TextView filterButton;

        public MediaPhotoFragment() : base(Resource.Layout.media_item_photo) { }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var result = base.OnCreateView(inflater, container, savedInstanceState);

            var recyclerView = result.FindViewById<MvxRecyclerView>(Resource.Id.listView);
            recyclerView.Adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Resource.Layout.norvarel_h_photo_filter, -1, ViewModel)
            {
                TuneHeaderView = (viewHolder) =>
                {
                    var view = viewHolder.ItemView;
                    filterButton = view.FindViewById<TextView>(Resource.Id.filterButton);
                    // Hooked when the header is set up and detached in OnDestroy.
                    filterButton.Click += FilterClicked;

                    var set = viewHolder.CreateBindingSet<MediaPhotoViewModel>();
                    set.Bind(filterButton).For(h => h.Text).To(vm => vm.CurrentFilter);
                    set.Apply();
                }
            };

            return result;
        }

        /// <summary>
        /// A null field means the header was never set up, so there is nothing to detach.
        /// </summary>
        public override void OnDestroy()
        {
            if (filterButton != null)
            {
                filterButton.Click -= FilterClicked;
            }
            base.OnDestroy();
        }

        private void FilterClicked(object sender, EventArgs ev)
        {
            // No dialog is shown when there are no filter items to choose from.
            if (ViewModel.FilterItems.IsNullOrEmpty()) { return; }

            // Preselects the row equal to CurrentFilter, or gives -1 when CurrentFilter is not in
            // the list.
            var selectedIndex = ViewModel.FilterItems.FindIndex(s => s == ViewModel.CurrentFilter);
            var items = ViewModel.FilterItems.ToArray();

            this.Context.ShowAlertDialog(items, selectedIndex, FilterSelected, FilterCancelled);
        }

        private void FilterSelected(object sender, Android.Content.DialogClickEventArgs ev)
        {
            // The checked row of the dialog's list view doubles as the index into FilterItems.
            var checkedItemNumber = (sender as Android.Support.V7.App.AlertDialog).ListView.CheckedItemPosition;
            if (!ViewModel.FilterItems.IsNullOrEmpty())
            {
                ViewModel.SelectedFilterItem = ViewModel.FilterItems[checkedItemNumber];
                ViewModel.FilterSelected.Execute();
            }
        }

        /// <summary>
        /// Cancelling goes through the view model's ResetFilterItems command.
        /// </summary>
        private void FilterCancelled(object sender, Android.Content.DialogClickEventArgs ev)
        {
            ViewModel.ResetFilterItems.Execute();
        }
    }
}
