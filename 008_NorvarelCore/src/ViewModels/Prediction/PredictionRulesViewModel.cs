/*
 * Loads the rules once in Initialize and reports the outcome through DataLoadingStatus, alongside
 * the Loading flag.
 */
using System;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Menu;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Prediction
{
    /// <summary>
    /// The tournament's scoring rules, as HTML from the server.
    /// </summary>
    public class PredictionRulesViewModel : BaseViewModel
    {
        string _rules;

        protected IPredictionService PredictionService { get; }

        public string Rules { get => _rules; set => SetProperty(ref _rules, value); }

        public PredictionRulesViewModel(IPredictionService predictionService)
        {
            Title = MenuResources.PredictionsTournament;
            PredictionService = predictionService;
        }

        public override async Task Initialize()
        {
            Loading = true;
            DataLoadingStatus = DataLoadingStatus.Loading;
            try
            {
                var response = await PredictionService.GetRules(OnUnbindCTS.Token);
                Rules = response?.Rules;
                // A null response or empty text counts as NoData rather than an error, so only a
                // thrown exception shows the error state.
                DataLoadingStatus = string.IsNullOrEmpty(Rules) ? DataLoadingStatus.NoData : DataLoadingStatus.Loaded;
            }
            catch (ConnectionException e)
            {
                // The status is set to Error before the shared handler runs, for connection
                // failures and for any other exception alike.
                DataLoadingStatus = DataLoadingStatus.Error;
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                DataLoadingStatus = DataLoadingStatus.Error;
                OnException(e);
            }
            // Loading is cleared on every path, since both catches swallow the exception.
            Loading = false;
        }
    }
}
