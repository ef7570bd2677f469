using Android.OS;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Team.Player;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Team.Pages
{
    /// <summary>
    /// Player's news page; the layout and its bindings show it, and its list's RefreshAdapter
    /// loads the next articles at the last row.
    /// </summary>
    public class PlayerNewsFragment : CommonFragment<PlayerNewsViewModel>
    {
		public PlayerNewsFragment() : base(Resource.Layout.fragment_player_news)
        {
		}

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var list = view.FindViewById<MvxRecyclerView>(Resource.Id.list_news);
            list.Adapter = new RefreshAdapter(BindingContext, ViewModel);
        }
	}
}
