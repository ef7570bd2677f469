using Android.OS;
using Android.Views;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.ViewModels.Media;

namespace Norvarel.Droid.Phone.Views.Media
{
    /// <summary>
    /// A broadcast with its clips, under its title in the action bar; the layout and its bindings
    /// do the rest.
    /// </summary>
    public class BroadcastViewerFragment : CommonFragment<BroadcastViewerViewModel>
    {
        public BroadcastViewerFragment() : base(Resource.Layout.fragment_broadcast_viewer) { }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            Title = ViewModel.Title;
        }

        public override void OnResume()
        {
            base.OnResume();
            ShowSupportActionBar();
        }
    }
}
