/*
 * Video feed item for a broadcast, marked live when the match status is Live.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Media.Items;

public class BroadcastItemVM : VideoItemVM
{
    #region Constructors

    public BroadcastItemVM(BroadcastPreview model) : base(model)
    {
        IsLive = model.MatchStatus == MatchStatus.Live;
        IsBroadcast = true;
    }

    #endregion
}
