/*
 * Shows a news article in a bindable web view with a tag list and a font-size panel. The font menu
 * item slides the panel in or out, and any scroll slides it away. Picking one of the four sizes
 * highlights that entry and passes the matching font item to ChangeFontCommand. The share item
 * runs ShareCommand. OnDestroyView removes the scroll listener, and OnDestroy loads a blank page
 * into the web view.
 */
using Android.Animation;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Norvarel.Core.ViewModels.News.NewsContent;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Base.Managers;
using Application = Android.App.Application;
using Color = Android.Graphics.Color;

namespace Norvarel.Droid.Phone.Views.News
{
    [Register("norvarel.droid.phone.views.news.NewsContentFragment")]
    public class NewsContentFragment : CommonFragment<NewsContentViewModel>
	{
		/// <summary>
		/// Slide duration of the font panel, in milliseconds.
		/// </summary>
		private const int ANIM_DURATION = 256;

		private bool fontSizesShown;

        private View fontSizes;
        private ScrollView scrollView;
		/// <summary>
		/// Four slots; slot N holds the font_size_N view and matches ViewModel.FontItems[N].
		/// </summary>
		private TextView[] fontSizeTextViews = new TextView[4];
        private Norvarel.Droid.Phone.Controls.BindableWebView.BindableWebView webView;

		public NewsContentFragment() : base(Resource.Layout.fragment_news_content)
        {
            HasOptionsMenu = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

			fontSizes = view.FindViewById(Resource.Id.news_content_font_sizes);
			(fontSizeTextViews[0] = view.FindViewById<TextView>(Resource.Id.font_size_0)).Click += (s, e) => FontSizeClicked(0);
			(fontSizeTextViews[1] = view.FindViewById<TextView>(Resource.Id.font_size_1)).Click += (s, e) => FontSizeClicked(1);
			(fontSizeTextViews[2] = view.FindViewById<TextView>(Resource.Id.font_size_2)).Click += (s, e) => FontSizeClicked(2);
			(fontSizeTextViews[3] = view.FindViewById<TextView>(Resource.Id.font_size_3)).Click += (s, e) => FontSizeClicked(3);

			(scrollView = view.FindViewById<ScrollView>(Resource.Id.scroll_view)).ViewTreeObserver.ScrollChanged += ScrollChanged;

			view.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.rv_tags).SetLayoutManager(new TagsLayoutManager());

            webView = view.FindViewById<Norvarel.Droid.Phone.Controls.BindableWebView.BindableWebView>(Resource.Id.bindable_web_view);

			Title = ViewModel.Title;

			return view;
        }

		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			inflater.Inflate(Resource.Menu.menu_media_content, menu);

            base.OnCreateOptionsMenu(menu, inflater);
		}

        public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Resource.Id.action_font:
					ShowHideFontSizes(!fontSizesShown);
					break;

				case Resource.Id.action_share:
                    ViewModel.ShareCommand.Execute();
			        break;
			}

			return base.OnOptionsItemSelected(item);
		}
        
		/// <summary>
		/// Recolours all four entries: for index 2, views 0, 1 and 3 get the normal colour and view
		/// 2 the selected one. FontItems must then have at least as many entries as the index
		/// reached.
		/// </summary>
		private void FontSizeClicked(int fontSizeIndex)
		{
			var index = 0;
			foreach (TextView textView in fontSizeTextViews)
			{
				int colorResId = fontSizeIndex == index ? Resource.Color.fontSizeSelected : Resource.Color.fontSizeNormal;
				textView.SetTextColor(new Color(ContextCompat.GetColor(Application.Context, colorResId)));
				index++;
			}
			ViewModel.ChangeFontCommand.Execute(ViewModel.FontItems[fontSizeIndex]);
		}

		private void ShowHideFontSizes(bool show)
		{
			fontSizesShown = show;
			// Shown means translationY 0, the panel's laid-out place; hidden means moved up by 80
			// dp.
			var endVal = show ? ((float)AndroidExtensionMethods.DpToPx(0f)) : ((float)(-AndroidExtensionMethods.DpToPx(80f)));
            // With a single value the animator starts from the current translationY, so toggling
            // mid-slide carries on from where the panel is.
            var animFontSizes = ObjectAnimator.OfFloat(fontSizes, "translationY", new float[]{(float)endVal});
			var animSet = new AnimatorSet();
			animSet.Play(animFontSizes);
			animSet.SetDuration(ANIM_DURATION);
			animSet.SetInterpolator(new Android.Views.Animations.DecelerateInterpolator());
			animSet.Start();
		}

		/// <summary>
		/// Any scroll hides an open panel; a closed panel is left alone.
		/// </summary>
		private void ScrollChanged(object sender, System.EventArgs ev)
		{
			if (fontSizesShown)
			{
				ShowHideFontSizes(false);
			}
		}

        public override void OnResume()
        {
            base.OnResume();

			ShowSupportActionBar();
        }

		public override void OnDestroyView()
		{
			// Android rejects calls on an observer that is no longer alive, so the handler is
			// removed only from a live one.
			if (scrollView != null && scrollView.ViewTreeObserver.IsAlive)
			{
				scrollView.ViewTreeObserver.ScrollChanged -= ScrollChanged;
			}
			scrollView = null;

			base.OnDestroyView();
		}

		public override void OnDestroy()
		{
                // Loading a blank page replaces the article, stopping any content it is still
                // loading or playing.
                webView?.LoadUrl("about:blank");

			base.OnDestroy();
		}
	}
}
