using System;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.ViewModels.Media;

namespace Norvarel.Droid.Phone.Views.Media.Pages
{
    /// <summary>
    /// Broadcast archive page: a tap on the year or month value lists its choices in a dialog with
    /// the current value checked, as the TV page does; the rest comes from the layout and its
    /// bindings.
    /// </summary>
    public class MediaBroadcastsFragment : CommonFragment<MediaBroadcastsViewModel>
    {
        public MediaBroadcastsFragment() : base(Resource.Layout.fragment_media_broadcasts) { }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            view.FindViewById<TextView>(Resource.Id.filterButton).Click += (sender, e) => FilterClicked(MediaBroadcastsViewModel.FilterType.Years, ViewModel.YearsFilterValue?.Title);
            view.FindViewById<TextView>(Resource.Id.filterButton2).Click += (sender, e) => FilterClicked(MediaBroadcastsViewModel.FilterType.Month, ViewModel.MonthFilterValue?.Title);
        }

        private void FilterClicked(MediaBroadcastsViewModel.FilterType filterType, string selectedValue)
        {
            ViewModel.CurrentFilterType = filterType;
            if (ViewModel.FilterItems.IsNullOrEmpty()) { return; }
            var items = ViewModel.FilterItems.ToArray();
            Context.ShowAlertDialog(items, Array.IndexOf(items, selectedValue), FilterSelected, (sender, e) => ViewModel.FilterCancelled.Execute(null));
        }

        private void FilterSelected(object sender, Android.Content.DialogClickEventArgs ev)
        {
            var checkedItemNumber = (sender as Android.Support.V7.App.AlertDialog).ListView.CheckedItemPosition;
            ViewModel.SelectedFilterItem = ViewModel.FilterItems[checkedItemNumber];
            ViewModel.FilterSelected.Execute(null);
        }
    }
}
