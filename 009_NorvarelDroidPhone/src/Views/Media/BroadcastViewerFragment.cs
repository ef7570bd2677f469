using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.ViewModels.Media;

namespace Norvarel.Droid.Phone.Views.Media
{
    /// <summary>
    /// A broadcast with its clips; the layout and its bindings do all the work.
    /// </summary>
    public class BroadcastViewerFragment : CommonFragment<BroadcastViewerViewModel>
    {
        public BroadcastViewerFragment() : base(Resource.Layout.fragment_broadcast_viewer) { }
    }
}
