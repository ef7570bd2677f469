/*
 * Lists broadcasts filtered by a year and a month chosen from filter lists that the media service
 * supplies. LoadContentIfNeeded runs until one attempt succeeds: it fetches both filter lists,
 * defaults each to its first entry and calls ReloadContent, which replaces BroadcastsItems with
 * the broadcasts for the current year and month ids. The view picks a filter dimension through
 * CurrentFilterType, whose setter refills FilterItems with that dimension's titles. FilterSelected
 * then maps the chosen title back to a filter item, refreshes the months when a year is chosen,
 * and reloads. Tapping a broadcast navigates to BroadcastViewerViewModel with its preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ConnectionBase.Exceptions;

using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Media;
using Norvarel.Core.ViewModels.Media.Items;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Team;

namespace Norvarel.Core.ViewModels.Media
{
    public class MediaBroadcastsViewModel : RefreshViewModel, IMediaPageViewModel
    {
        #region вложенные перечисления
        /// <summary>
        /// Selects which filter list FilterItems shows; None leaves FilterItems as it was.
        /// </summary>
        public enum FilterType
        {
            None,
            Years,
            Month
        }
        #endregion

        #region 프로퍼티
        /// <summary>
        /// Set only when a load finishes without an early return, an exception or a failed reload,
        /// so LoadContentIfNeeded keeps retrying until one succeeds.
        /// </summary>
        private bool _loadedContent = false;
        /// <summary>
        /// Reset at the start of every ReloadContent and set when it fails; LoadContentIfNeeded
        /// reads it afterwards.
        /// </summary>
        private bool _reloadFailed = false;
        /// <summary>
        /// Source lists for both filters: their titles fill FilterItems, and the picked title is
        /// looked up in them again.
        /// </summary>
        private IList<BroadcastsYearsItemVM> _yearsFilterItems;
        private IList<BroadcastsMonthItemVM> _monthFilterItems;
        private IMvxCommand _filterSelected;
        private IMvxCommand _filterCancelled;
        public IMvxCommand _selectionChangedCommand;

        private bool _selected;
        private MvxObservableCollection<IAdFoxViewModel> _broadcastsItems;
        private MvxObservableCollection<string> _filterItems;
        private string _selectedFilterItem;
        private FilterType _currentFilterType;
        /// <summary>
        /// Current year; its Id, or null when no years were loaded, goes with every broadcasts
        /// request and with the month-filter request made after a year is picked.
        /// </summary>
        private BroadcastsYearsItemVM _yearsFilterValue;
        private BroadcastsMonthItemVM _monthFilterValue;
        private bool _dataValid;
        private IMediaService _mediaService;

        public IMvxCommand FilterSelected
        {
            get
            {
                return _filterSelected ?? (_filterSelected = new MvxAsyncCommand(OnFilterSelectedExecute));
            }
        }

        public IMvxCommand FilterCancelled
        {
            get
            {
                return _filterCancelled ?? (_filterCancelled = new MvxCommand(OnFilterCancelledExecute));
            }
        }

        public IMvxCommand SelectionChangedCommand
        {
            get
            {
                return _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<IAdFoxViewModel>(OnItemSelected));
            }
        }

        public PageType Type
        {
            get
            {
                return PageType.Broadcasts;
            }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                SetProperty(ref _selected, value);
            }
        }

        public MvxObservableCollection<IAdFoxViewModel> BroadcastsItems
        {
            get
            {
                return _broadcastsItems;
            }
            set
            {
                SetProperty(ref _broadcastsItems, value);
            }
        }

        public MvxObservableCollection<string> FilterItems
        {
            get
            {
                return _filterItems;
            }
            set
            {
                SetProperty(ref _filterItems, value);
            }
        }

        public string SelectedFilterItem
        {
            get
            {
                return _selectedFilterItem;
            }
            set
            {
                SetProperty(ref _selectedFilterItem, value);
            }
        }

        public FilterType CurrentFilterType
        {
            get
            {
                return _currentFilterType;
            }
            set
            {
                // ChangeFilterItems runs on every assignment, even when the value is unchanged, so
                // reassigning the same type rebuilds the list.
                SetProperty(ref _currentFilterType, value);
                ChangeFilterItems();
            }
        }

        public BroadcastsYearsItemVM YearsFilterValue
        {
            get
            {
                return _yearsFilterValue;
            }
            private set
            {
                SetProperty(ref _yearsFilterValue, value);
            }
        }

        public BroadcastsMonthItemVM MonthFilterValue
        {
            get
            {
                return _monthFilterValue;
            }
            private set
            {
                SetProperty(ref _monthFilterValue, value);
            }
        }

        public bool DataValid
        {
            get
            {
                return _dataValid;
            }
            set
            {
                SetProperty(ref _dataValid, value);
            }
        }
        #endregion

        #region 인스턴스 생성자
        public MediaBroadcastsViewModel(IMediaService mediaService)
        {
            _mediaService = mediaService;

            _yearsFilterItems = new List<BroadcastsYearsItemVM>();
            _monthFilterItems = new List<BroadcastsMonthItemVM>();
            BroadcastsItems = new MvxObservableCollection<IAdFoxViewModel>();
            FilterItems = new MvxObservableCollection<string>();
            // Assigning through the property runs ChangeFilterItems, which does nothing for None.
            CurrentFilterType = FilterType.None;
            YearsFilterValue = null;
            MonthFilterValue = null;
            // Starts true until LoadContentIfNeeded recomputes it from the item count.
            DataValid = true;
        }
        #endregion

        #region методы
        private async Task OnFilterSelectedExecute()
        {
            // An empty selection changes nothing and skips the reload.
            if(SelectedFilterItem.IsNullOrEmpty())
            {
                return;
            }

            switch(CurrentFilterType)
            {
                case FilterType.Years:
                    try
                    {
                        // The year is looked up only when the title differs; First throws
                        // InvalidOperationException when no year has that title, and the catch
                        // below swallows it, keeping the previous year.
                        if(SelectedFilterItem != YearsFilterValue?.Title)
                        {
                            YearsFilterValue = _yearsFilterItems.First(s => s.Title == SelectedFilterItem);
                        }

                        // Months depend on the year. A non-empty result replaces the month list
                        // and resets the month to its first entry, so picking another year drops
                        // the earlier month choice, while an empty or null result keeps the old
                        // months. Only InvalidOperationException is caught in this method, so an
                        // exception from this call leaves the command.
                        var filters = await _mediaService.GetBroadcastsFilters(YearsFilterValue?.Id, OnUnbindCTS.Token);

                        if(!(filters is null) && !filters.Months.IsNullOrEmpty())
                        {
                            _monthFilterItems = new List<BroadcastsMonthItemVM>(filters.Months.Select(SetupItem));
                            MonthFilterValue = _monthFilterItems.First();
                        }
                    }
                    catch(InvalidOperationException)
                    {

                    }
                    break;
                case FilterType.Month:
                    try
                    {
                        // Same lookup as for years, except that month items are never refetched
                        // here.
                        if(SelectedFilterItem != MonthFilterValue?.Title)
                        {
                            MonthFilterValue = _monthFilterItems.First(s => s.Title == SelectedFilterItem);
                        }
                    }
                    catch(InvalidOperationException)
                    {

                    }
                    break;
                default:
                    break;
            }

            // Reached for every filter type, including None, once the selection is non-empty.
            await ReloadContent();
        }

        private void OnFilterCancelledExecute()
        {
            // Only resets the type; FilterItems keeps its last contents because ChangeFilterItems
            // ignores None.
            CurrentFilterType = FilterType.None;
        }

        private void ChangeFilterItems()
        {
            switch(CurrentFilterType)
            {
                case FilterType.Years:
                    FilterItems = new MvxObservableCollection<string>(_yearsFilterItems.Select(s => s.Title));
                    break;
                case FilterType.Month:
                    FilterItems = new MvxObservableCollection<string>(_monthFilterItems.Select(s => s.Title));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Three SetupItem overloads; each Select call that receives SetupItem as a method group
        /// binds to the overload matching its element type.
        /// </summary>
        private IAdFoxViewModel SetupItem(BroadcastPreview broadcast)
        {
            return new BroadcastItemVM(broadcast);
        }

        private BroadcastsYearsItemVM SetupItem(BroadcastsYearsFilter seasonFilter)
        {
            var filter = new BroadcastsYearsItemVM(seasonFilter);

            return filter;
        }

        private BroadcastsMonthItemVM SetupItem(BroadcastsMonthFilter categoryFilter)
        {
            var filter = new BroadcastsMonthItemVM(categoryFilter);

            return filter;
        }

        private async Task OnItemSelected(IAdFoxViewModel model)
        {
            // Expects a BroadcastItemVM whose Model is a BroadcastPreview;
            // BroadcastViewerViewModel.Prepare receives the preview and reads its Id, ImageUrl and
            // Title.
            var broadcast = (model as BroadcastItemVM).Model as BroadcastPreview;

            await Navigate<BroadcastViewerViewModel, BroadcastPreview>(broadcast);
        }
        #endregion

        #region переопределенные методы
        protected override async Task ReloadContent()
        {
            Loading = true;
            _reloadFailed = false;

            try
            {
                // Null ids mean no year or month filter was loaded. The list is replaced wholesale
                // and becomes empty when nothing comes back, so results from an earlier filter
                // never remain.
                var broadcasts = await _mediaService.GetBroadcasts(YearsFilterValue?.Id, MonthFilterValue?.Id, OnUnbindCTS.Token);

                if(!broadcasts.IsNullOrEmpty())
                {
                    // ToList creates the item view models once, before the main-thread callback
                    // assigns them.
                    var items = broadcasts.Select(SetupItem).ToList();

                    InvokeOnMainThread(() =>
                    {
                        BroadcastsItems = new MvxObservableCollection<IAdFoxViewModel>(items);
                    });
                }
                else
                {
                    InvokeOnMainThread(() =>
                    {
                        BroadcastsItems = new MvxObservableCollection<IAdFoxViewModel>();
                    });
                }
            }
            catch(ConnectionException exception)
            {
                // The failure is recorded before the exception is handed on, so
                // LoadContentIfNeeded does not count the content as loaded.
                _reloadFailed = true;
                OnConnectionException(exception);
            }
            catch(Exception exception)
            {
                _reloadFailed = true;
                OnException(exception);
            }
            finally
            {
                Loading = false;
            }
        }

        protected override async Task LoadMoreContent()
        {

        }
        #endregion

        #region API методы
        /// <summary>
        /// Requests filters with a null year id, whereas FilterSelected passes the chosen year's
        /// id.
        /// </summary>
        public async Task LoadContentIfNeeded()
        {
            if(_loadedContent)
            {
                return;
            }

            DataLoadingStatus = DataLoadingStatus.Loading;

            try
            {
                var filters = await _mediaService.GetBroadcastsFilters(null, OnUnbindCTS.Token);

                // A null response returns without loading broadcasts; the finally block still runs
                // and _loadedContent stays false, so the next call starts over.
                if(filters is null)
                {
                    return;
                }

                if(!filters.Years.IsNullOrEmpty())
                {
                    _yearsFilterItems = new List<BroadcastsYearsItemVM>(filters.Years.Select(SetupItem));
                    YearsFilterValue = _yearsFilterItems.First();
                }

                if(!filters.Months.IsNullOrEmpty())
                {
                    _monthFilterItems = new List<BroadcastsMonthItemVM>(filters.Months.Select(SetupItem));
                    MonthFilterValue = _monthFilterItems.First();
                }

                await ReloadContent();
            }
            catch
            {
                throw;
            }
            finally
            {
                InvokeOnMainThread(() =>
                {
                    // Status comes from the item count, so a request that succeeds but returns
                    // nothing, such as a month with no broadcasts, sets Error too.
                    DataValid = BroadcastsItems.Count > 0;
                    DataLoadingStatus = DataValid ? DataLoadingStatus.NotLoading : DataLoadingStatus.Error;
                });
            }

            // Skipped when an exception propagates; otherwise content counts as loaded only when
            // the last reload did not fail.
            _loadedContent = !_reloadFailed;
        }
        #endregion
    }
}
