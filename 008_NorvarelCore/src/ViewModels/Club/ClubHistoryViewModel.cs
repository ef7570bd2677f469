/*
 * Provides the history tab of the club screen: a list of periods and the events of the chosen
 * period. The parent screen calls LoadContentIfNeeded, which loads the periods once, picks the
 * last one and loads its events. Choosing a period through SelectPeriodCommand sets
 * SelectedPeriod, which moves the IsSelected highlight and loads Events for that period's Id.
 * Tapping an event navigates to ClubHistoryContentViewModel with that event item.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Acr.UserDialogs;
using System.Threading.Tasks;
using Norvarel.API.Services;
using Norvarel.API.Models;

using Norvarel.Core.ViewModels._base;
using Norvarel.Core.Resources.Club;
using Norvarel.Core.Models;
using ConnectionBase.Exceptions;
using System;
using Norvarel.Core.ViewModels.Club.Items;
using System.Linq;

namespace Norvarel.Core.ViewModels.Club
{
    public class ClubHistoryViewModel : BaseViewModel, IClubPageViewModel
    {
        #region Fields

        /// <summary>
        /// Set after the first load attempt finishes, and checked by LoadContentIfNeeded so the
        /// attempt is not repeated.
        /// </summary>
        private bool _loadedContent;
        private IClubService _clubApiService;
        private IMvxCommand _goToEventContentCommand;
        private IMvxCommand _selectPeriodCommand;
        private bool _isSelected;
        private MvxObservableCollection<HistoryPeriodItemVM> _periods;
        private HistoryPeriodItemVM _selectedPeriod;
        private MvxObservableCollection<HistoryEventItemVM> _events;

        #endregion

        #region Properties

        /// <summary>
        /// Resolved lazily from the IoC container and cached.
        /// </summary>
        protected IClubService ClubApiService
            => _clubApiService ?? (_clubApiService = Mvx.IoCProvider.Resolve<IClubService>());

        public IMvxCommand GoToEventContentCommand
            => _goToEventContentCommand ?? (_goToEventContentCommand = new MvxAsyncCommand<HistoryEventItemVM>(OnGoToEventContentExecute));

        public IMvxCommand SelectPeriodCommand
            => _selectPeriodCommand ?? (_selectPeriodCommand = new MvxCommand<HistoryPeriodItemVM>(OnSelectedPeriodCommand));

        public ClubPageType Type => ClubPageType.History;

        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }

        public MvxObservableCollection<HistoryPeriodItemVM> Periods
        {
            get { return _periods; }
            set { SetProperty(ref _periods, value); }
        }

        public HistoryPeriodItemVM SelectedPeriod
        {
            get { return _selectedPeriod; }
            set
            {
                var prevSelectedPeriod = _selectedPeriod;
                // SetProperty returns false when the same item is set again, so reselecting a
                // period neither reloads events nor changes highlights.
                if (SetProperty(ref _selectedPeriod, value))
                {
                    if (prevSelectedPeriod != null)
                        prevSelectedPeriod.IsSelected = false;

                    _selectedPeriod.IsSelected = true;
                    // LoadEvents is started without awaiting, so the setter returns before the
                    // events arrive. The value is expected to be non-null, because IsSelected is
                    // set on it.
                    LoadEvents();
                }
            }
        }

        public MvxObservableCollection<HistoryEventItemVM> Events
        {
            get { return _events; }
            set { SetProperty(ref _events, value); }
        }

        #endregion

        public ClubHistoryViewModel()
        {
            Title = ClubResources.CategoryHistory;
        }

        #region Methods

        public async Task LoadContentIfNeeded()
        {
            if (_loadedContent)
                return;

            await LoadPeriods();

            _loadedContent = true;
        }

        private async Task LoadPeriods()
        {
            Loading = true;
            DataLoadingStatus = DataLoadingStatus.Loading;

            try
            {
                var periods = await ClubApiService.GetPeriods(OnUnbindCTS.Token);
                if (!periods.IsNullOrEmpty())
                {
                    // For example, periods A, B and C give three items, and C, the last one,
                    // becomes the selected period.
                    Periods = new MvxObservableCollection<HistoryPeriodItemVM>(periods.Select(p => new HistoryPeriodItemVM(p)));
                    SelectedPeriod = Periods?.LastOrDefault();

                    await LoadEvents();
                }
            }
            catch (ConnectionException cex) { OnConnectionException(cex); }
            catch (Exception ex) { OnException(ex); }
            finally
            {
                // Runs on both success and failure. The status is NothingLoaded when there are no
                // periods, for example when the service returned none or threw before Periods was
                // set.
                DataLoadingStatus = !Periods.IsNullOrEmpty() ? DataLoadingStatus.ContentLoaded : DataLoadingStatus.NothingLoaded;
                Loading = false;
            }
        }

        private async Task LoadEvents()
        {
            try
            {
                // SelectedPeriod must be set before this call. A null result keeps the previous
                // period's events on screen.
                var events = await ClubApiService.GetPeriodEvents(SelectedPeriod.Id, OnUnbindCTS.Token);
                if (events != null)
                {
                    Events = new MvxObservableCollection<HistoryEventItemVM>(events.Select(e => new HistoryEventItemVM(e)));
                }
            }
            catch (ConnectionException cex) { OnConnectionException(cex); }
            catch (Exception ex) { OnException(ex); }
        }

        /// <summary>
        /// The event item itself is the navigation parameter for the content screen.
        /// </summary>
        private Task OnGoToEventContentExecute(HistoryEventItemVM item)
            => this.Navigate<ClubHistoryContentViewModel, HistoryEventItemVM>(item);

        private void OnSelectedPeriodCommand(HistoryPeriodItemVM item)
            => SelectedPeriod = item;

        #endregion
    }
}
