using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.ViewModels.Media;

namespace Norvarel.Droid.Phone.Views.Media.Pages
{
    /// <summary>
    /// Broadcast archive page; the layout and its bindings do all the work.
    /// </summary>
    public class MediaBroadcastsFragment : CommonFragment<MediaBroadcastsViewModel>
    {
        public MediaBroadcastsFragment() : base(Resource.Layout.fragment_media_broadcasts) { }
    }
}
