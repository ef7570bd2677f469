/*
 * Loads the user's prediction history once, during initialization, and exposes it as a bindable
 * list of match items. Initialize starts LoadContent. LoadContent fetches the history with the
 * view model's unbind cancellation token, wraps each returned match and replaces Items on the main
 * thread. Connection errors and other errors go to the base class handlers, and Loading is set
 * around the whole request.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match.Items;

namespace Norvarel.Core.ViewModels.Prediction;

public class PredictionHistoryViewModel : BaseViewModel
{
    private IMvxCommand _selectionChangedCommand;
    private MvxObservableCollection<MatchItemVM> _items;

    public IMvxCommand SelectionChangedCommand =>
        _selectionChangedCommand ??
        (_selectionChangedCommand =
            new MvxCommand<MatchItemVM>(OnSelectionChangedExecute));

    public MvxObservableCollection<MatchItemVM> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    protected readonly IPredictionService PredictionService;
    public PredictionHistoryViewModel(IPredictionService predictionService)
    {
        Title = Resources.Prediction.PredictionResources.PredictionsHistory;
        PredictionService = predictionService;
    }

    /// <summary>
    /// Both true flags are passed to every history item; what they control is defined in
    /// MatchItemVM.
    /// </summary>
    private MatchItemVM SetupItem(API.Models.PredictionMatch match) => new(match, true, true);

    private async Task LoadContent()
    {
        Loading = true;
        try
        {
            var response = await PredictionService.GetHistory(OnUnbindCTS.Token);
            if (response != null)
            {
                // A response with no matches still produces an empty collection, so the list is
                // cleared rather than left as it was; a null response leaves Items untouched.
                List<MatchItemVM> items = response.Matches.IsNullOrEmpty() ? new() : response.Matches.Select(SetupItem).ToList();
                InvokeOnMainThread(() => Items = new MvxObservableCollection<MatchItemVM>(items));
            }
        }
        catch (ConnectionBase.Exceptions.ConnectionException exception)
        {
            OnConnectionException(exception);
        }
        catch (Exception exception)
        {
            OnException(exception);
        }
        Loading = false;
    }

    private void OnSelectionChangedExecute(MatchItemVM item)
    {
    }

    public override Task Initialize()
    {
        return LoadContent();
    }
}
