/*
 * Fetches a match's score table once through IMatchService and shows each GenericScoreTableItem as
 * a ScoreTableItemVM on the Table page. LoadContentIfNeeded sets Loading around the request and
 * replaces Items with the wrapped rows. It sets DataValid from whether any rows arrived and marks
 * the page loaded only when the request completes without throwing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Match.Pages
{
    public class MatchTableViewModel :  BaseViewModel, IMatchPageViewModel
    {
        #region Class variables

        private bool _loadedContent;
        private string _matchId;

        private IMatchService _matchService;

        #endregion

        #region Live cycle

        public MatchTableViewModel(IMatchService matchService, string matchId) : base()
        {
            _matchService = matchService;
            _matchId = matchId;

            // Items starts empty so the finally block can read Count when GetTable throws;
            // DataValid then becomes false.
            Items = new MvxObservableCollection<ScoreTableItemVM>();
            DataValid = true;
        }

        #endregion

        #region Properties

        private bool _selected;
        public PageType Type => PageType.Table;

        public bool Selected
        {
            get => _selected; set => SetProperty(ref _selected, value);
        }

        private MvxObservableCollection<ScoreTableItemVM> _items;
        public MvxObservableCollection<ScoreTableItemVM> Items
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

        private ScoreTableItemVM SetupItem(GenericScoreTableItem leaders)
        {
            return new ScoreTableItemVM(leaders);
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
                var leaders = await _matchService.GetTable(_matchId, OnUnbindCTS.Token);

                // Assigning a new collection lets SetProperty notify the view once for the whole
                // table.
                Items = new MvxObservableCollection<ScoreTableItemVM>(leaders.Select(SetupItem));
            }
            catch
            {
                // The finally block still sets DataValid and clears Loading before the exception
                // propagates, and _loadedContent stays false so the next call retries.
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
