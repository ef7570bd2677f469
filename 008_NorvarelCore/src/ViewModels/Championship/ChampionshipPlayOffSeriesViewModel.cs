/*
 * Lists the matches of one play-off series between two teams. Prepare stores the championship id
 * and both teams from the bundle and sets the title. Initialize then loads the series from the
 * service using those stored values, so Prepare must run first, as the MvvmCross lifecycle does.
 * Tapping a match opens its match screen only when the series involves our team.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Services;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Championship.Items;
using Norvarel.Core.ViewModels.Match.Items;

namespace Norvarel.Core.ViewModels.Championship
{
    public class ChampionshipPlayOffSeriesViewModel : BaseViewModel<ChampionshipBundle>
    {
        private IChampionshipService _championshipApiService;

        private IMvxCommand _showMatchCommand;
        
        private string _championshipId;
        private MatchTeamVM _homeTeam;
        private MatchTeamVM _guestsTeam;

        private MvxObservableCollection<MatchItemVM> _matches;
        
        
        protected IChampionshipService ChampionshipApiService => _championshipApiService ?? (_championshipApiService = Mvx.IoCProvider.Resolve<IChampionshipService>());

        

        public IMvxCommand ShowMatchCommand => _showMatchCommand ?? (_showMatchCommand = new MvxAsyncCommand<MatchItemVM>(OnShowMatchExecute));
        
        
        public MvxObservableCollection<MatchItemVM> Matches
        {
            get => _matches;
            set => SetProperty(ref _matches, value);
        }

        
        
        public ChampionshipPlayOffSeriesViewModel()
        {
        }

        public override Task Initialize() => LoadContent();

        private async Task LoadContent()
        {
            Loading = true;

            await LoadMatches();
            
            Loading = false;
        }

        private async Task LoadMatches()
        {
            try
            {
                // Uses the ids captured in Prepare. A null team throws here and the exception is
                // passed to OnException.
                var matches
                    = await ChampionshipApiService.GetGameSeriesMatches(_championshipId,
                        _homeTeam.Id, _guestsTeam.Id, OnUnbindCTS.Token);

                if (!matches.IsNullOrEmpty())
                {
                    // The collection is replaced on the main thread because Matches is bound to
                    // the view.
                    InvokeOnMainThread(() =>
                    {
                        Matches = new MvxObservableCollection<MatchItemVM>(
                            matches.Select(m => new MatchItemVM(m)));
                    });
                }
                else
                {
                    InvokeOnMainThread(() =>
                    {
                        // An empty or null result sets Matches to null rather than to an empty
                        // collection.
                        Matches = null;
                    });
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException connectionException)
            {
                OnConnectionException(connectionException);
            }
            catch (Exception exception)
            {
                OnException(exception);
            }
        }
        
        
        private async Task OnShowMatchExecute(MatchItemVM item)
        {
            // Series that don't involve our team are still listed, but tapping them does nothing.
            if (item.Model.IsOurTeamSeries)
            {
                await Navigate<Match.MatchMainViewModel, string>(item.Id);
            }
        }

        public override void Prepare(ChampionshipBundle parameter)
        {
            _championshipId = parameter.ChampionshipId;
            _homeTeam = parameter.HomeTeam;
            _guestsTeam = parameter.GuestsTeam;

            // The title is the two team names joined by a hyphen, with the home team first.
            Title = _homeTeam.Name + "-" + _guestsTeam.Name;
        }
    }
}
