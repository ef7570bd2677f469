/*
 * Runs the light show screen with its own toolbar. A full-screen colour view starts hidden. The
 * view model's IsAnimationOn drives it through PropertyChaged and ChangeAnimation: while the
 * animation is on, the colour view shows and the support action bar hides, and turning it off
 * reverses both. Touching the colour view turns the animation off. A menu item opens onboarding,
 * and the toolbar's navigation button goes back.
 */
using System.ComponentModel;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Norvarel.Core.ViewModels.LightShow;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Helpers;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Norvarel.Droid.Phone.Views.LightShow
{
	public class LightShowFragment : CommonFragment<LightShowViewModel>
	{
		Toolbar toolbar;
		RelativeLayout _colorView;
		IMenuItem onboardingMenuItem;

		public LightShowFragment () : base (Resource.Layout.LightShowLayout)
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);
			Title = ViewModel.Title;
			return view;
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);
			_colorView = View.FindViewById<RelativeLayout>(Resource.Id.colorView);
			// A touch switches IsAnimationOn off; the resulting property change hides the colour
			// view again through ChangeAnimation.
			_colorView.SetOnTouchListener(new ColorViewOnTouchListener(() =>
			{
				ViewModel.IsAnimationOn = false;
			}));

			_colorView.Visibility = ViewStates.Gone;
			// Android keeps the screen awake only while this view is visible, so the screen stays
			// on just during the animation.
			_colorView.KeepScreenOn = true;
			ViewModel.PropertyChanged += PropertyChaged;

			toolbar = view.FindViewById<Toolbar>(Resource.Id.toolbar);
			toolbar.NavigationClick += NavigationClick;
			toolbar.Title = ViewModel.Title;
		}

		public override void OnResume()
		{
			base.OnResume();
			HideSupportActionBar();
		}

		/// <summary>
		/// Undoes the toolbar and view model subscriptions and shows the support action bar again
		/// after OnResume hid it.
		/// </summary>
		public override void OnDestroy()
		{
			if (toolbar != null)
				toolbar.NavigationClick -= NavigationClick;
			if (ViewModel != null)
				ViewModel.PropertyChanged -= PropertyChaged;
			ShowSupportActionBar();
			base.OnDestroy();
		}

		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			inflater.Inflate(Resource.Menu.LightShowMenu, menu);
			onboardingMenuItem = menu.FindItem(Resource.Id.light_show_onboarding);
			base.OnCreateOptionsMenu(menu, inflater);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			var id = item.ItemId;

			// Runs the onboarding command and still passes the item on to the base class.
			if (id == Resource.Id.light_show_onboarding)
			{
				ViewModel.ShowOnboardingCommand.Execute();
			}

			return base.OnOptionsItemSelected(item);
		}

		void PropertyChaged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case "IsAnimationOn":
					ChangeAnimation();
					break;
			}
		}

		void ChangeAnimation()
		{
			var supportActionBar = Activity as AppCompatActivity;
			// The activity cast or its support action bar may be missing; the colour view is
			// updated either way.
			if (supportActionBar != null && supportActionBar.SupportActionBar != null)
			{
				if (ViewModel.IsAnimationOn)
				{
					supportActionBar.SupportActionBar.Hide();
				}
				else
				{
					supportActionBar.SupportActionBar.Show();
				}
			}
			_colorView.Visibility = ViewModel.IsAnimationOn ? ViewStates.Visible : ViewStates.Gone;
		}

		void NavigationClick(object sender, Toolbar.NavigationClickEventArgs ev)
		{
			(Activity as AppCompatActivity)?.OnBackPressed();
		}
	}
}
