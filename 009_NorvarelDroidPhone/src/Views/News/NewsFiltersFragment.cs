/*
 * Edits the news filters through four tappable rows: start date, end date, season and category.
 * The date rows open a DatePickerDialog limited by the date item's MinDate and MaxDate, and the
 * chosen date is written to DateFrom or DateTo. The season and category rows open a single-choice
 * list of titles with the current choice checked, and the picked title is written back to the view
 * model. The code relies on FilterItems holding the date item at 0, seasons at 1 and categories at
 * 2. Click handlers are attached in OnCreateView and detached in OnDestroyView through the views
 * array.
 */
using Android.Content;
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Norvarel.API.Models;
using Norvarel.Core;
using Norvarel.Core.ViewModels;
using Norvarel.Core.ViewModels.News.Filters;
using Norvarel.Core.ViewModels.News.Filters.Items;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.News
{
	[Register("norvarel.droid.phone.views.news.NewsFiltersFragment")]
	public class NewsFiltersFragment : CommonFragment<NewsFiltersViewModel>
	{
        /// <summary>
        /// Slot order is fixed: 0 start date, 1 end date, 2 season, 3 category; OnDestroyView
        /// unhooks each handler by the same index.
        /// </summary>
        private readonly View[] views = new View[4];

		public NewsFiltersFragment() : base(Resource.Layout.fragment_news_filters)
		{
		}

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = base.OnCreateView(inflater, container, savedInstanceState);
            
			Title = ViewModel.Title;

            (views[0] = view.FindViewById(Resource.Id.filter_date_from)).Click += FromDateClicked;
            (views[1] = view.FindViewById(Resource.Id.filter_date_to)).Click += ToDateClicked;
            (views[2] = view.FindViewById(Resource.Id.filter_season)).Click += SeasonClicked;
            (views[3] = view.FindViewById(Resource.Id.filter_category)).Click += CategoryClicked;

			return view;
		}

        public override void OnDestroyView()
        {
            if (views[0] != null)
            {
                views[0].Click -= FromDateClicked;
                views[0] = null;
            }
			if (views[1] != null)
            {
                views[1].Click -= ToDateClicked;
                views[1] = null;
            }
            if (views[2] != null)
            {
                views[2].Click -= SeasonClicked;
                views[2] = null;
            }
            if (views[3] != null)
            {
                views[3].Click -= CategoryClicked;
                views[3] = null;
            }

			base.OnDestroyView();
        }

        public override void OnResume()
        {
            base.OnResume();

            ShowSupportActionBar();
        }

        private void FromDateClicked(object sender, EventArgs ev)
        {
           ShowDatePickerDialog(ViewModel.DateFrom, OnFromDateSet);
        }

        private void ToDateClicked(object sender, EventArgs ev)
        {
            ShowDatePickerDialog(ViewModel.DateTo, OnToDateSet);   
        }

        private void ShowDatePickerDialog(DateTime? date, EventHandler<DatePickerDialog.DateSetEventArgs> callback)
        {
            // With no date set yet, the picker opens on today.
            DateTime selectedDate = DateTime.Now;
            if (date != null)
            {
                selectedDate = date.Value;
            }

            // Both pickers take their limits from FilterItems[0]; if that is not a date item, both
            // limits fall back to now and only today can be picked.
            NewsFiltersDateItemVM dateItem = ViewModel.FilterItems[0] as NewsFiltersDateItemVM;
            DateTime minDate = dateItem?.MinDate ?? DateTime.Now;
            DateTime maxDate = dateItem?.MaxDate ?? DateTime.Now;

            var datePicker = new DatePickerDialog(Context, Resource.Style.MainDatePickerTheme, callback, 
                selectedDate.Year, selectedDate.Month - 1, selectedDate.Day);
            // The picker limits are milliseconds since the epoch, taken from the calendar form of
            // each date.
            datePicker.DatePicker.MinDate = minDate.ToCalendar().TimeInMillis;
            datePicker.DatePicker.MaxDate = maxDate.ToCalendar().TimeInMillis;
            datePicker.Show();
        }

        private void OnFromDateSet(object sender, DatePickerDialog.DateSetEventArgs ev)
		{
            ViewModel.DateFrom = ev.Date;
		}

        private void OnToDateSet(object sender, DatePickerDialog.DateSetEventArgs ev)
        {
            ViewModel.DateTo = ev.Date;
        }

        private void SeasonClicked(object sender, EventArgs ev)
        {
            // Does nothing when the item is not a seasons item or has no seasons.
            if (!(ViewModel.FilterItems[1] is NewsFiltersSeasonsItemVM seasonVM) || seasonVM.Seasons.IsNullOrEmpty())
            {
                return;
            }

            string[] seasons = seasonVM.Seasons
                .Select(s => s.Title)
                .ToArray();
            
            // FindIndex gives -1 when no title matches, for example before any season is chosen,
            // and that value is passed as the selected index.
            int selectedIndex = seasonVM.Seasons.FindIndex(s => s.Title == ViewModel.SelectedSeason);

			Context.ShowAlertDialog(seasons, selectedIndex, SeasonSelected);
        }

        private void SeasonSelected(object sender, DialogClickEventArgs ev)
        {
            // The choice is read from the dialog list's checked position rather than from the
            // event, and it indexes Seasons because the titles were listed in the same order.
            int selectedItem = (sender as global::Android.Support.V7.App.AlertDialog).ListView.CheckedItemPosition;

            // The list is checked again before indexing, so a missing or empty list leaves
            // SelectedSeason unchanged.
            if (ViewModel.FilterItems[1] is NewsFiltersSeasonsItemVM seasonVM && !seasonVM.Seasons.IsNullOrEmpty())
            {
                ViewModel.SelectedSeason = seasonVM.Seasons[selectedItem].Title;
            }
        }

        private void CategoryClicked(object sender, EventArgs ev)
        {
            // Same guard as for seasons: a missing or empty category list opens no dialog.
            if (!(ViewModel.FilterItems[2] is NewsFiltersCategoriesItemVM categoryVM) || categoryVM.Categories.IsNullOrEmpty())
            {
                return;
            }

            string[] categories = categoryVM.Categories
                .Select(s => s.Title)
                .ToArray();

            int selectedIndex = categoryVM.Categories.FindIndex(s => s.Title == ViewModel.SelectedCategory);

			Context.ShowAlertDialog(categories, selectedIndex, CategorySelected);
        }
        
        private void CategorySelected(object sender, DialogClickEventArgs ev)
        {
            // Like SeasonSelected, the checked position indexes Categories in the order the titles
            // were listed.
            int selectedItem = (sender as global::Android.Support.V7.App.AlertDialog).ListView.CheckedItemPosition;

            if (ViewModel.FilterItems[2] is NewsFiltersCategoriesItemVM categoryVM && !categoryVM.Categories.IsNullOrEmpty())
            {
                ViewModel.SelectedCategory = categoryVM.Categories[selectedItem].Title;
            }
        }
	}
}
