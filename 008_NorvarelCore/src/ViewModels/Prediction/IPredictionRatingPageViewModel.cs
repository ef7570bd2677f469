/*
 * Rating page kinds, each with a second name of equal value, and the rating page contract.
 */
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Prediction;

public enum PageType
{
    All,
    Match,
    Month,
    PredictTable = All,
    MatchResults = Match,
    MonthWinners = Month
}

public interface IPredictionRatingPageViewModel
{
    PageType Type { get; }

    bool Selected { get; set; }

    Task LoadContentIfNeeded();
}
