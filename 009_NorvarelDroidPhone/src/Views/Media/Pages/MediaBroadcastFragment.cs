/*
 * Shows the broadcast media page by inflating the media_item_broadcast layout through the
 * CommonFragment base, with no view setup of its own.
 */
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.ViewModels.Media;
using Android.Widget;
using MvvmCross;
using Android.Views.InputMethods;
using Android.OS;

namespace Norvarel.Droid.Phone.Views.Media.Pages
{
    public class MediaBroadcastFragment : CommonFragment<MediaBroadcastViewModel>
    {
        public MediaBroadcastFragment() : base(Resource.Layout.media_item_broadcast) { }
    }
}
