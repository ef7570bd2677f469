/*
 * Holds the user's prediction for one match. Prepare loads it from a saved prediction and
 * DoneCommand sends it. The fantasy team is not edited here: TeamCommand fetches the players,
 * marks the ones already chosen and opens PredictionTeamViewModel. The chosen team comes back
 * through the PredictionTeamMessage subscription made in Initialize and removed in Unbind. Each
 * input setter re-checks DoneCommand, which is disabled while Loading is set or no match is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Models.News;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Resources.Prediction;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.ViewModels.Prediction.Items;

namespace Norvarel.Core.ViewModels.Prediction
{
    /// <summary>
    /// Predicts a match: the score, how it ends (1 main time, 2 overtime, 3 shootout) and the
    /// fantasy team picked on PredictionTeamViewModel. A sent prediction is announced with
    /// PredictionMessage and the screen closes.
    /// </summary>
    public class PredictionPredictViewModel : BaseViewModel<MatchItemVM>
    {
        MvxSubscriptionToken _teamToken;
        int _homeScore;
        int _guestsScore;
        /// <summary>
        /// Starts at 1, so a new prediction defaults to main time; Prepare also falls back to 1
        /// when the saved text does not parse.
        /// </summary>
        int _endingType = 1;
        List<PredictionPlayerItemVM> _fantasyPlayers = new List<PredictionPlayerItemVM>();
        IMvxCommand _teamCommand;
        IMvxCommand _doneCommand;

        protected IPredictionService PredictionService { get; }

        public MatchItemVM Match { get; private set; }

        /// <summary>
        /// Negative input is clamped, so -1 is stored as 0.
        /// </summary>
        public int HomeScore { get => _homeScore; set { SetProperty(ref _homeScore, Math.Max(value, 0)); DoneCommand.RaiseCanExecuteChanged(); } }

        public int GuestsScore { get => _guestsScore; set { SetProperty(ref _guestsScore, Math.Max(value, 0)); DoneCommand.RaiseCanExecuteChanged(); } }

        public int EndingType { get => _endingType; set { SetProperty(ref _endingType, value); DoneCommand.RaiseCanExecuteChanged(); } }

        public List<PredictionPlayerItemVM> FantasyPlayers { get => _fantasyPlayers; set => SetProperty(ref _fantasyPlayers, value); }

        public IMvxCommand TeamCommand => _teamCommand ??= new MvxAsyncCommand(OnTeamExecute);

        public IMvxCommand DoneCommand => _doneCommand ??= new MvxAsyncCommand(OnDoneExecute, () => !Loading && Match != null);

        public PredictionPredictViewModel(IPredictionService predictionService)
        {
            Title = PredictionResources.YourPrediction;
            PredictionService = predictionService;
        }

        /// <summary>
        /// A match already predicted starts from the saved score, ending and fantasy team.
        /// </summary>
        public override void Prepare(MatchItemVM parameter)
        {
            Match = parameter;
            // Only a PredictionMatch with both saved scores set is restored; anything else keeps
            // 0:0, ending 1 and an empty team. Match is set first, so the DoneCommand re-checks
            // raised by the setters below already see it.
            if (parameter.Model is not API.Models.PredictionMatch saved || saved.UserTeamA == null || saved.UserTeamB == null)
                return;
            HomeScore = saved.UserTeamA.Value;
            GuestsScore = saved.UserTeamB.Value;
            // A saved ending of "2" gives 2; null, or text that is not a number, gives 1.
            EndingType = int.TryParse(saved.UserEndingType, out var endingType) ? endingType : 1;
            FantasyPlayers = saved.FantasyHockeyPlayers?.Select(p => new PredictionPlayerItemVM(p, false)).ToList() ?? FantasyPlayers;
        }

        public override Task Initialize()
        {
            // The token is kept in a field because the messenger holds the subscription only while
            // its token is alive. A message with no players clears the team.
            _teamToken = Messenger.Subscribe<PredictionTeamMessage>(message => FantasyPlayers = message.Players ?? new List<PredictionPlayerItemVM>());
            return base.Initialize();
        }

        public override void Unbind()
        {
            if (_teamToken != null)
                Messenger.Unsubscribe<PredictionTeamMessage>(_teamToken);
            base.Unbind();
        }

        async Task OnTeamExecute()
        {
            Loading = true;
            try
            {
                var players = await PredictionService.GetPlayers(Match.Id, OnUnbindCTS.Token);
                // Marks every fetched player whose Id is in the current team, so the team screen
                // opens with the present picks selected.
                var chosen = FantasyPlayers.Select(p => p.Id).ToList();
                players?.ForEach(p => p.Voted = chosen.Contains(p.Id));
                // Loading is cleared before navigating, so it is not held while the team screen is
                // open; the assignment after the catches covers the error paths.
                Loading = false;
                await Navigate<PredictionTeamViewModel, PredictionTeam>(new PredictionTeam { MatchId = Match.Id, Players = players });
            }
            catch (ConnectionException e)
            {
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                OnException(e);
            }
            Loading = false;
        }

        async Task OnDoneExecute()
        {
            Loading = true;
            // Disables DoneCommand for the length of the request, since its condition reads
            // Loading.
            DoneCommand.RaiseCanExecuteChanged();
            try
            {
                var response = await PredictionService.Predict(Match.Id, HomeScore, GuestsScore, EndingType, FantasyPlayers.Select(p => p.Id), OnUnbindCTS.Token);
                // A code of 1 is success. Any other code, or a null response, shows the server
                // message, or the generic error text if there is none.
                if (response?.Code == 1)
                {
                    // Published before closing; PredictionTournamentViewModel reloads its match
                    // list on this message.
                    Messenger.Publish(new PredictionMessage(this) { MatchId = Match.Id, HomeScore = HomeScore, GuestsScore = GuestsScore });
                    await Close(this);
                }
                else
                {
                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(response?.Message ?? GlobalResources.Error);
                }
            }
            catch (ConnectionException e)
            {
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                OnException(e);
            }
            Loading = false;
            DoneCommand.RaiseCanExecuteChanged();
        }
    }
}
