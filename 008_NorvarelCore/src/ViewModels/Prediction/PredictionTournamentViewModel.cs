/*
 * Shows the matches of the prediction tournament and the ways to predicting, the rating, the rules
 * and the history. LoadContent is the single loader, used by Initialize, by a refresh through
 * ReloadContent and by every PredictionMessage. So a prediction sent from
 * PredictionPredictViewModel reloads this list. Each load replaces Items and DefaultMatchItemIndex
 * from one GetGames response and sets DataLoadingStatus to match.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Attributes;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Menu;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match.Items;

namespace Norvarel.Core.ViewModels.Prediction
{
    /// <summary>
    /// The signed-in user's prediction tournament: the matches open for prediction and the ways
    /// to the rating, the rules and the history. A sent prediction reloads the list.
    /// </summary>
    [Deeplink("prediction", AuthNavigationType.Prediction)]
    public class PredictionTournamentViewModel : RefreshViewModel
    {
        MvxSubscriptionToken _predictionToken;
        MvxObservableCollection<MatchItemVM> _items;
        int _defaultMatchItemIndex;
        IMvxCommand _predictCommand;
        IMvxCommand _ratingCommand;
        IMvxCommand _rulesCommand;
        IMvxCommand _historyCommand;

        protected IPredictionService PredictionService { get; }

        public MvxObservableCollection<MatchItemVM> Items { get => _items; set => SetProperty(ref _items, value); }

        public int DefaultMatchItemIndex { get => _defaultMatchItemIndex; set => SetProperty(ref _defaultMatchItemIndex, value); }

        /// <summary>
        /// Opens the prediction of a match whose prediction is active.
        /// </summary>
        public IMvxCommand PredictCommand => _predictCommand ??= new MvxAsyncCommand<MatchItemVM>(
            item => Navigate<PredictionPredictViewModel, MatchItemVM>(item),
            item => item?.PredictionStatus == PredictionStatus.Active);

        public IMvxCommand RatingCommand => _ratingCommand ??= new MvxAsyncCommand(() => Navigate<PredictionRatingViewModel>());

        public IMvxCommand RulesCommand => _rulesCommand ??= new MvxAsyncCommand(() => Navigate<PredictionRulesViewModel>());

        public IMvxCommand HistoryCommand => _historyCommand ??= new MvxAsyncCommand(() => Navigate<PredictionHistoryViewModel>());

        public PredictionTournamentViewModel(IPredictionService predictionService)
        {
            Title = MenuResources.PredictionsTournament;
            PredictionService = predictionService;
        }

        public override Task Initialize()
        {
            // The token is kept so the subscription stays alive and can be removed in Unbind; each
            // message reloads the whole list.
            _predictionToken = Messenger.Subscribe<PredictionMessage>(async message => await LoadContent());
            return LoadContent();
        }

        public override void Unbind()
        {
            if (_predictionToken != null)
                Messenger.Unsubscribe<PredictionMessage>(_predictionToken);
            base.Unbind();
        }

        async Task LoadContent()
        {
            Loading = true;
            DataLoadingStatus = DataLoadingStatus.Loading;
            try
            {
                var response = await PredictionService.GetGames(OnUnbindCTS.Token);
                var matches = response?.Matches?.Select(m => new MatchItemVM(m)).ToList();
                // A missing index falls back to 0, the first match. It is set before Items is
                // replaced, so it already holds the new value when the list changes.
                DefaultMatchItemIndex = response?.DefaultDisplayedMatchIndex ?? 0;
                // A new collection replaces the old one rather than being filled in place. A
                // response without matches gives an empty list and the NoData status.
                Items = new MvxObservableCollection<MatchItemVM>(matches ?? Enumerable.Empty<MatchItemVM>());
                DataLoadingStatus = Items.Count > 0 ? DataLoadingStatus.Loaded : DataLoadingStatus.NoData;
            }
            catch (ConnectionException e)
            {
                // Both kinds of failure leave the previous Items in place and only switch the
                // status to Error.
                DataLoadingStatus = DataLoadingStatus.Error;
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                DataLoadingStatus = DataLoadingStatus.Error;
                OnException(e);
            }
            Loading = false;
        }

        /// <summary>
        /// A refresh runs the same full load as Initialize.
        /// </summary>
        protected override Task ReloadContent() => LoadContent();

        /// <summary>
        /// The whole list arrives in one request, so loading more does nothing.
        /// </summary>
        protected override Task LoadMoreContent() => Task.CompletedTask;
    }
}
