/*
 * Hosts the media section as tabs over a pager of child fragments, one per page view model. The
 * fragment is picked from the page's type and the tab title from the view model's Title.
 * OnViewCreated wires the adapter, tabs and toolbar, and OnDestroy detaches the toolbar handler
 * that it attached. The fragment uses its own toolbar, so OnResume hides the activity's support
 * action bar, and the toolbar's navigation button forwards to the activity's back press.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.ViewModels;
using Norvarel.Core.Resources.Media;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Controls.BindableViewPager;
using Norvarel.Droid.Phone.Views.Media.Pages;
using CollapsingToolbarLayout = Android.Support.Design.Widget.CollapsingToolbarLayout;

namespace Norvarel.Droid.Phone.Views.Media
{
    [Register("norvarel.droid.phone.views.media.MediaFragment")]
    public class MediaFragment : CommonFragment<MediaMainViewModel>
    {
		private Toolbar toolbar;

		public MediaFragment() : base(Resource.Layout.fragment_media)
        {
        }

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			var tabLayout = view.FindViewById<TabLayout>(Resource.Id.tab_layout);

			var viewPager = view.FindViewById<BindableFragmentPager>(Resource.Id.view_pager);
            // With no pager in the layout the method stops here, before the toolbar is looked up,
            // so toolbar stays null and OnDestroy has nothing to detach.
            if (viewPager == null)
            {
                return;
            }

			// ChildFragmentManager makes the page fragments children of this fragment rather than
			// of the activity.
			viewPager.Adapter = new BindablePagerAdapter(Context, BindingContext, ChildFragmentManager)
            {
                FragmentCreator = FragmentCreator,
                TitleForViewModel = TitleForViewModel
            };

			// The tabs are built from the adapter's page titles, so the adapter has to be assigned
			// first.
			tabLayout.SetupWithViewPager(viewPager);

            var collapsingToolbarLayout = view.FindViewById<CollapsingToolbarLayout>(Resource.Id.cl_collapsing_toolbar);
            // With the collapsing layout's own title off, the toolbar's Title set below is the one
            // shown.
            collapsingToolbarLayout.TitleEnabled = false;

			toolbar = view.FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.NavigationClick += NavigationClick;

            toolbar.Title = MediaResources.Media;
		}

        public override void OnResume()
        {
            base.OnResume();

            HideSupportActionBar();
        }

		public override void OnDestroy()
		{
            if (toolbar != null)
            {
                toolbar.NavigationClick -= NavigationClick;
            }

			base.OnDestroy();
		}

		private void NavigationClick(object sender, Toolbar.NavigationClickEventArgs ev)
		{
			var appCompat = Activity as AppCompatActivity;
			appCompat?.OnBackPressed();
		}

		private string TitleForViewModel(IMvxViewModel vm)
		{
			var baseViewModel = vm as BaseViewModel;
			if (baseViewModel != null)
			{
				return baseViewModel.Title;
			}
			// A view model that does not derive from BaseViewModel gets an empty tab title.
			return "";
		}

		private Fragment FragmentCreator(int position, IMvxViewModel vm)
		{
			var page = vm as IMediaPageViewModel;

			// Each page type gets its own fragment; a type not listed here falls through to the TV
			// fragment below.
			switch (page.Type)
			{
				case PageType.Photo:
					return new MediaPhotoFragment();
				case PageType.Video:
					return new MediaNorvarelTVFragment();
				case PageType.Instagram:
					return new MediaInstagramFragment();
                case PageType.Broadcast:
                    return new MediaBroadcastFragment();
                case PageType.Broadcasts:
                    return new MediaBroadcastsFragment();
			}

			return new MediaNorvarelTVFragment();
		}
    }
}
