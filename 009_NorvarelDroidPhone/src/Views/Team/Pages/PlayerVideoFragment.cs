/*
 * Lists a player's videos. After the base class sets up the view, the player_video_list recycler
 * gets a RefreshAdapter built from the fragment's binding context and the view model itself.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Views;
using Norvarel.Core.ViewModels.Team.Player;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    public class PlayerVideoFragment : CommonFragment<PlayerVideoViewModel>
    {
        public PlayerVideoFragment() : base(Resource.Layout.FPlayerVideo)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.player_video_list);
            // This adapter takes the view model directly rather than a row layout id.
            recyclerView.Adapter = new Adapters.RefreshAdapter(this.BindingContext, ViewModel);
        }
    }
}
