using Android.OS;
using Android.Views;
using Android.Widget;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.ViewModels.Media;

namespace Norvarel.Droid.Phone.Views.Media.Pages
{
    /// <summary>
    /// Broadcast archive page: a tap on the year or month value lists its choices, as the team
    /// filter does; the rest comes from the layout and its bindings.
    /// </summary>
    public class MediaBroadcastsFragment : CommonFragment<MediaBroadcastsViewModel>
    {
        public MediaBroadcastsFragment() : base(Resource.Layout.fragment_media_broadcasts) { }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            view.FindViewById<TextView>(Resource.Id.filterButton).Click += (sender, e) => ViewModel.CurrentFilterType = MediaBroadcastsViewModel.FilterType.Years;
            view.FindViewById<TextView>(Resource.Id.filterButton2).Click += (sender, e) => ViewModel.CurrentFilterType = MediaBroadcastsViewModel.FilterType.Month;
        }
    }
}
