/*
 * Loads match statistics and then the match's best player through IMatchService for the Statistics
 * page. Only the Parameters of the first statistics entry become MatchStatisticsItemVM items. The
 * best player fills PlayerName, PlayerParameter and PlayerPhotoUrl. The finally block sets
 * DataValid and BestPlayerValid separately, so statistics can be shown without a best player and
 * the reverse. A ConnectionException clears the loaded flag so that the next call repeats both
 * requests.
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
    public class MatchStatisticsViewModel :  BaseViewModel, IMatchPageViewModel
    {
        #region Class variables

        private bool _loadedContent;
        private readonly string _matchId;

        private IMatchService _matchService;

        #endregion

        #region Live cycle

        public MatchStatisticsViewModel(IMatchService matchService, string matchId) : base()
        {
            _matchService = matchService;
            _matchId = matchId;

            Items = new MvxObservableCollection<MatchStatisticsItemVM>();
            DataValid = true;
            // BestPlayerValid becomes true only when GetBestPlayer returns a non-null item.
            BestPlayerValid = false;
        }

        #endregion

        #region Properties

        private bool _selected;
        public PageType Type => PageType.Statistics;

        public bool Selected
        {
            get => _selected; set => SetProperty(ref _selected, value);
        }

        private MvxObservableCollection<MatchStatisticsItemVM> _items;
        public MvxObservableCollection<MatchStatisticsItemVM> Items
        {
            get => _items; set => SetProperty(ref _items, value);
        }

        private bool _dataValid;
        public bool DataValid
        {
            get => _dataValid; set => SetProperty(ref _dataValid, value);
        }

        private bool _bestPlayerValid;
        public bool BestPlayerValid
        {
            get => _bestPlayerValid; set => SetProperty(ref _bestPlayerValid, value);
        }

        private string _playerName;
        public string PlayerName
        {
            get => _playerName; set => SetProperty(ref _playerName, value);
        }

        private string _playerParameter;
        public string PlayerParameter
        {
            get => _playerParameter; set => SetProperty(ref _playerParameter, value);
        }

        private string _playerPhotoUrl;
        public string PlayerPhotoUrl
        {
            get => _playerPhotoUrl; set => SetProperty(ref _playerPhotoUrl, value);
        }

        #endregion

        #region Setup

        private MatchStatisticsItemVM SetupItem(MatchStatisticsParameter series)
        {
            return new MatchStatisticsItemVM(series);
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

            // This local feeds BestPlayerValid in the finally block, so if GetBestPlayer throws or
            // returns null, BestPlayerValid stays false even when statistics are shown.
            bool loadedBestPlayer = false;

            try
            {
                var statistics = await _matchService.GetStatistics(_matchId, OnUnbindCTS.Token);

                // A null or empty list leaves Items as the empty collection. For a list [A, B],
                // only A's parameters are shown.
                if (statistics.IsNullOrEmpty() == false)
                {
                    Items = new MvxObservableCollection<MatchStatisticsItemVM>(statistics[0].Parameters.Select(SetupItem));
                }

                // The page counts as loaded before the best-player request. If that request then
                // throws anything other than a ConnectionException, later calls skip both
                // requests.
                _loadedContent = true;

                var bestPlayerItem = await _matchService.GetBestPlayer(_matchId, OnUnbindCTS.Token);

                if(bestPlayerItem != null)
                {
                    PlayerName = bestPlayerItem.Player.Name;
                    PlayerParameter = bestPlayerItem.Parameter;
                    PlayerPhotoUrl = bestPlayerItem.Player.PhotoUrl;

                    loadedBestPlayer = true;
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException)
            {
                // Undoes the early flag so the next LoadContentIfNeeded call fetches the
                // statistics again, not only the best player.
                _loadedContent = false;
                throw;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                DataValid = Items.Count > 0;
                BestPlayerValid = loadedBestPlayer;
                Loading = false;
            }

            _loadedContent = true;
        }

        #endregion
    }
}
