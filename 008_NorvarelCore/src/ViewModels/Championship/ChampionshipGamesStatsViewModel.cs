/*
 * Loads and exposes the list of game results for one championship. Navigation passes the
 * championship id to Prepare, which stores it, and Initialize then runs LoadContent, which wraps
 * LoadStats with the Loading flag. LoadStats asks the championship service for the games, maps
 * each one to a ChampionshipGameStatsItemVM and replaces StatsItems on the main thread.
 */
using ConnectionBase.Exceptions;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels.Championship.Items;
using Norvarel.Core.ViewModels._base;
using MvvmCross;
using MvvmCross.ViewModels;
using System;
using System.Linq;
using System.Threading.Tasks;
using Norvarel.Core.Resources.Championship;

namespace Norvarel.Core.ViewModels.Championship
{
    public class ChampionshipGamesStatsViewModel : BaseViewModel<string>
    {
        #region Fields

        private IChampionshipService _championshipApiService;

        private string _championshipId;

        MvxObservableCollection<ChampionshipGameStatsItemVM> _statsItems;

        #endregion

        #region Properties

        /// <summary>
        /// Resolved from the IoC container on first access and cached in the field, so the service
        /// is not needed at construction time.
        /// </summary>
        protected IChampionshipService ChampionshipApiService
            => _championshipApiService ?? (_championshipApiService = Mvx.IoCProvider.Resolve<IChampionshipService>());

        public MvxObservableCollection<ChampionshipGameStatsItemVM> StatsItems
        {
            get { return _statsItems; }
            set { SetProperty(ref _statsItems, value); }
        }

        #endregion
        
        #region Constructors

        public ChampionshipGamesStatsViewModel()
        {
            Title = ChampionshipResources.StatsResultsTitle;
        }

        #endregion

        #region Methods

        public override Task Initialize()
        {
            return LoadContent();
        }

        private async Task LoadContent()
        {
            Loading = true;
            // LoadStats catches every exception itself, so this await does not throw and Loading
            // is reset afterwards.
            await LoadStats();
            Loading = false;
        }

        private async Task LoadStats()
        {
            try
            {
                // _championshipId comes from Prepare, which MvvmCross calls before Initialize.
                var stats = await ChampionshipApiService.GetGamesStats(_championshipId, OnUnbindCTS.Token);
                if (!stats.IsNullOrEmpty())
                {
                    InvokeOnMainThread(() =>
                    {
                        // The whole collection is replaced rather than changed in place, so the
                        // bound list gets a single property change.
                        StatsItems = new MvxObservableCollection<ChampionshipGameStatsItemVM>(
                            stats.Select(s => new ChampionshipGameStatsItemVM(s.Date, s.Score, s.IsOurTeamHomeMatch, s.OpposingTeam)));
                    });
                }
                else
                    InvokeOnMainThread(() =>
                    {
                        // An empty or null result clears the list to null instead of setting an
                        // empty collection.
                        StatsItems = null;
                    });
            }
            catch (ConnectionException cex) { OnConnectionException(cex); }
            catch (Exception ex) { OnException(ex); }
        }

        public override void Prepare(string parameter)
        {
            _championshipId = parameter;
        }
        
        #endregion
    }
}
