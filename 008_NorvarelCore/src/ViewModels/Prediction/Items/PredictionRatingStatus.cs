namespace Norvarel.Core.ViewModels.Prediction.Items;

/// <summary>
/// How a user's place in the rating moved.
/// </summary>
public enum PredictionRatingStatus
{
    Unchanged,
    Rose,
    WentDown
}
