/*
 * Three detail fragments for the media section, each showing the activity's support action bar on
 * resume. PhotoAlbumFragment lays the album's photos out in a three-column grid with a header.
 * PhotoViewerFragment pages through photos and keeps its title in step with the view model's
 * Title. VideoViewerFragment opens a separate activity to play the video when the video view is
 * tapped.
 */
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Norvarel.Core.Resources.Media;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Core.ViewModels.Media.Items;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Base.ItemDecorations;
using Norvarel.Droid.Phone.Base.SpanSizeLookups;
using Norvarel.Droid.Phone.Helpers;
using Norvarel.Droid.Phone.Views.Items;
using Norvarel.Droid.Phone.Views.Media.Pages;

namespace Norvarel.Droid.Phone.Views.Media
{
    [Register("norvarel.droid.phone.views.media.PhotoAlbumFragment")]
    public class PhotoAlbumFragment : CommonFragment<PhotoAlbumViewModel>
	{
		public PhotoAlbumFragment() : base (Resource.Layout.fragment_photo_album)
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// The base call inflates and binds the layout; ViewModel is read right after, so it
			// must already be attached.
			var view = base.OnCreateView(inflater, container, savedInstanceState);

			Title = ViewModel.Title;

			var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.rv_items);
			var adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Resource.Layout.view_photo_item, footerLayout: -1);
			recyclerView.Adapter = adapter;

			// The column count 3 appears in the layout manager, the span-size lookup and the item
			// decoration; change all three together or headers and spacing stop lining up with the
			// grid.
			var layoutManager = new GridLayoutManager(Context, 3);
			layoutManager.SetSpanSizeLookup(new GridHeaderSpanSizeLookup(adapter, 3));
			recyclerView.SetLayoutManager(layoutManager);
			recyclerView.AddItemDecoration(new PhotoAlbumItemDecoration(3));

			return view;
		}

		public override void OnResume()
		{
			base.OnResume();

			ShowSupportActionBar();
		}
	}

    [Register("norvarel.droid.phone.views.media.PhotoViewerFragment")]
	public class PhotoViewerFragment : CommonFragment<PhotoViewerViewModel>
    {
        public PhotoViewerFragment() : base (Resource.Layout.fragment_photo_viewer)
        {
        }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
            var view = base.OnCreateView(inflater, container, savedInstanceState);

			var viewPager = view.FindViewById<Controls.BindableViewPager.BindableViewPager>(Resource.Id.view_pager);
			viewPager.Adapter = new Controls.BindableViewPager.BindableViewPagerAdapter(Context, BindingContext);

			return view;
		}

        public override void OnResume()
        {
            base.OnResume();

			ShowSupportActionBar();
        }

		public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Subscribed here and removed in OnDestroy, so the fragment stops reacting to the view
            // model once destroyed.
            ViewModel.PropertyChanged += PropertyChanged;

            Title = ViewModel.Title;
        }

        public override void OnDestroy()
        {
            ViewModel.PropertyChanged -= PropertyChanged;

            base.OnDestroy();
        }

        /// <summary>
        /// Only Title changes are handled; the title is read from the sending view model, not from
        /// this fragment's ViewModel property.
        /// </summary>
        void PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs ev)
        {
            var viewModel = sender as PhotoViewerViewModel;

            switch (ev.PropertyName)
            {
                case "Title":
                    Title = viewModel.Title;
                    break;
            }
        }
	}

	[Register("norvarel.droid.phone.views.media.VideoViewerFragment")]
	public class VideoViewerFragment : CommonFragment<VideoViewerViewModel>
	{
        public VideoViewerFragment() : base (Resource.Layout.view_item_video)
        {
        }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
            // Here the title is set before the layout is inflated, so the view model must be
            // attached before OnCreateView runs.
            Title = ViewModel.Title;

			var view = base.OnCreateView(inflater, container, savedInstanceState);

            View videoView = view.FindViewById(Resource.Id.bindable_web_view);
			// The URL is read when the tap happens, so a VideoUrl changed after the view was made
			// is still the one passed under the "VIDEO_URL" extra.
			videoView.SetOnClickListener(new Norvarel.Droid.Phone.Base.Listeners.OnClickListener((View v) => 
            {
				var intent = new Android.Content.Intent(Context, typeof(VideoContentActivity));
				intent.PutExtra("VIDEO_URL", ViewModel.VideoUrl);
				StartActivity(intent);
			}));

            return view;
		}

        public override void OnResume()
        {
            base.OnResume();

			ShowSupportActionBar();
        }
	}
}
