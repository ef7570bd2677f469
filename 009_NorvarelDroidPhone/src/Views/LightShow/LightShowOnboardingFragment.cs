/*
 * Shows the light show onboarding pager above a row of dots, one per page. OnViewCreated fills the
 * dot row, marks the first dot and hands PageSelected to the pager. Each page change then re-marks
 * the dots so that only the dot at the selected index is filled.
 */
using System.Windows.Input;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MvvmCross.Commands;
using Norvarel.Core.ViewModels.LightShow;
using Norvarel.Core.ViewModels.Onboarding;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Controls.BindableViewPager;

namespace Norvarel.Droid.Phone.Views.LightShow
{
	public class LightShowOnboardingFragment : CommonFragment<LightShowOnboardingViewModel>
	{
		BindableViewPager _pager;
		LinearLayout _dotsView;

		public LightShowOnboardingFragment () : base (Resource.Layout.LightShowOnboardingLayout)
		{
		}

		ICommand _pageSelected;
		/// <summary>
		/// Created once and reused. The loop expects _dotsView to hold one child per page, as
		/// OnViewCreated builds it. For example, with three pages and index 1, dot 1 gets
		/// selecteddot, and dots 0 and 2 get nonselecteddot.
		/// </summary>
		public ICommand PageSelected => _pageSelected ?? (_pageSelected = new MvxCommand<int>(index =>
		{
			for (int i = 0; i < ViewModel.Pages.Count; i++)
			{
				var view = _dotsView.GetChildAt(i);
				var dot = view.FindViewById<ImageView>(Resource.Id.imageView1);
				if (i == index)
					dot.SetImageResource(Resource.Drawable.selecteddot);
				else
					dot.SetImageResource(Resource.Drawable.nonselecteddot);
			}
		}));

		public override void OnResume()
		{
			base.OnResume();
			HideSupportActionBar();
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			_dotsView = View.FindViewById<LinearLayout>(Resource.Id.dots_view);
			_pager = View.FindViewById<BindableViewPager>(Resource.Id.pager);
			_pager.Adapter = new BindableViewPagerAdapter(Context, BindingContext);
			_pager.PageSelectedCommand = PageSelected;

			for (int i = 0; i < ViewModel.Pages.Count; i++)
			{
				var inflater = (LayoutInflater)Activity.GetSystemService(Android.Content.Context.LayoutInflaterService);
				// With attachToRoot true, Inflate returns _dotsView itself, so at i == 0 the
				// search finds the first dot's image.
				var pagerView = inflater.Inflate(Resource.Layout.PagerView, _dotsView, true);
				if (i == 0)
				{
					var img = pagerView.FindViewById<ImageView>(Resource.Id.imageView1);
					img?.SetImageResource(Resource.Drawable.selecteddot);
				}
			}
		}
	}
}
