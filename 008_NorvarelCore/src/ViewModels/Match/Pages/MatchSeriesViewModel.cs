/*
 * Fetches a match's series list once through IMatchService and exposes each entry as a
 * MatchGenericItemVM for the Series page. LoadContentIfNeeded sets Loading around the request,
 * replaces Items with the wrapped results and sets DataValid from whether any items arrived.
 * _loadedContent is set only after a fetch completes without throwing, so a failed load can be
 * retried by calling again.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match.Items;

namespace Norvarel.Core.ViewModels.Match.Pages
{
    public class MatchSeriesViewModel :  BaseViewModel, IMatchPageViewModel
    {
        #region Class variables

        private bool _loadedContent;
        private string _matchId;

        private IMatchService _matchService;

        #endregion

        #region Live cycle

        public MatchSeriesViewModel(IMatchService matchService, string matchId) : base()
        {
            _matchService = matchService;
            _matchId = matchId;

            // Items starts empty so the finally block can read Count even if the request throws
            // before Items is replaced; DataValid then becomes false.
            Items = new MvxObservableCollection<MatchGenericItemVM>();
            DataValid = true;
        }

        #endregion

        #region Properties

        private bool _selected;
        public PageType Type => PageType.Series;

        public bool Selected
        {
            get => _selected; set => SetProperty(ref _selected, value);
        }

        private MvxObservableCollection<MatchGenericItemVM> _items;
        public MvxObservableCollection<MatchGenericItemVM> Items
        {
            get => _items; set => SetProperty(ref _items, value);
        }

        private bool _dataValid;
        public bool DataValid
        {
            get => _dataValid; set => SetProperty(ref _dataValid, value);
        }

        #endregion

        #region Setup

        private MatchGenericItemVM SetupItem(MatchSeries series)
        {
            return new MatchGenericItemVM(series);
        }

        #endregion

        #region Methods

        public async Task LoadContentIfNeeded()
        {
            if (_loadedContent)
            {
                return;
            }

            Loading = true;
            try
            {
                var series = await _matchService.GetSeries(_matchId, OnUnbindCTS.Token);

                // Items gets a new collection instead of being filled in place, so SetProperty
                // raises a change for the whole list.
                Items = new MvxObservableCollection<MatchGenericItemVM>(series.Select(SetupItem));
            }
            catch
            {
                // The finally block updates DataValid and clears Loading before the exception
                // reaches the caller.
                throw;
            }
            finally
            {
                DataValid = Items.Count > 0;
                Loading = false;
            }

            _loadedContent = true;
        }

        #endregion
    }
}
