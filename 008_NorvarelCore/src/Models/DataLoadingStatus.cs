namespace Norvarel.Core.Models;

/// <summary>
/// State of a screen's data. The view models use several names for the same state; they share
/// one value.
/// </summary>
public enum DataLoadingStatus
{
    Normal,
    NotLoaded,
    Loading,
    Loaded,
    ContentLoaded = Loaded,
    Success = Loaded,
    Finished = Loaded,
    NotLoading = Loaded,
    NoData,
    NothingLoaded = NoData,
    NoResult = NoData,
    NotFound = NoData,
    Error,
    Failed = Error
}
