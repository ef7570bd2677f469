/*
 * Lets the user build or view a prediction's fantasy team. Prepare wraps the players and sets
 * ReadOnly from FromHistory, which disables both commands. SelectCommand toggles a player's Voted
 * flag within the limits. DoneCommand sends only the voted players back, then closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using Norvarel.API.Models;
using Norvarel.Core.Messages;
using Norvarel.Core.Models.News;
using Norvarel.Core.Resources.Prediction;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Prediction.Items;

namespace Norvarel.Core.ViewModels.Prediction
{
    /// <summary>
    /// The fantasy team of a prediction. From the history it only shows the team and its points;
    /// otherwise players are picked, at most one goalkeeper and MaxPlayers in all, and the choice
    /// is handed back with PredictionTeamMessage.
    /// </summary>
    public class PredictionTeamViewModel : BaseViewModel<PredictionTeam>
    {
        public const int MaxPlayers = 3;

        IMvxCommand _selectCommand;
        IMvxCommand _doneCommand;

        public string MatchId { get; private set; }

        public bool ReadOnly { get; private set; }

        public List<PredictionPlayerItemVM> Players { get; private set; } = new List<PredictionPlayerItemVM>();

        public IMvxCommand SelectCommand => _selectCommand ??= new MvxCommand<PredictionPlayerItemVM>(OnSelectExecute, item => !ReadOnly && item != null);

        public IMvxCommand DoneCommand => _doneCommand ??= new MvxAsyncCommand(OnDoneExecute, () => !ReadOnly);

        public PredictionTeamViewModel()
        {
            Title = PredictionResources.YourPrediction;
        }

        public override void Prepare(PredictionTeam parameter)
        {
            MatchId = parameter.MatchId;
            ReadOnly = parameter.FromHistory;
            // The second argument is true only for a rated prediction opened from the history; a
            // null list gives no players.
            Players = (parameter.Players ?? new List<PredictionPlayer>())
                .Select(p => new PredictionPlayerItemVM(p, parameter.FromHistory && parameter.Rated))
                .ToList();
        }

        void OnSelectExecute(PredictionPlayerItemVM item)
        {
            // Unselecting is always allowed; the limits apply only when adding.
            if (item.Voted)
            {
                item.Voted = false;
            }
            else
            {
                var chosen = Players.Where(p => p.Voted).ToList();
                // Example: with a goalkeeper and one skater chosen, another goalkeeper is refused,
                // while a skater makes three. Any fourth pick is then refused, since 3 reaches
                // MaxPlayers.
                if (chosen.Count >= MaxPlayers)
                    return;
                if (item.Role == PlayerRole.Goalkeeper && chosen.Any(p => p.Role == PlayerRole.Goalkeeper))
                    return;
                item.Voted = true;
            }
            // The list instance does not change, so the property change is raised by hand to
            // refresh the bound views.
            RaisePropertyChanged(nameof(Players));
        }

        async Task OnDoneExecute()
        {
            Messenger.Publish(new PredictionTeamMessage(this) { Players = Players.Where(p => p.Voted).ToList() });
            await Close(this);
        }
    }
}
