/*
 * Shows a match screen: a collapsing header with its own toolbar, and a tab strip over a bindable
 * pager of match pages. OnViewCreated installs a pager adapter that builds a page fragment for
 * each page view model by its type and labels each tab with the view model's title. It then hooks
 * the toolbar's navigation button to the activity's back handling. OnDestroy removes that handler
 * through the stored toolbar field, which is the only link between the two calls.
 */
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Match;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Controls.BindableViewPager;
using Norvarel.Droid.Phone.Views.Match.Pages;
using System;

namespace Norvarel.Droid.Phone.Views.Match
{
    public class MatchFragment : CommonFragment<MatchMainViewModel>
    {
        private Toolbar toolbar;

        public MatchFragment() : base(Resource.Layout.fragment_match)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var tabs = view.FindViewById<TabLayout>(Resource.Id.tabs);
            var viewPager = view.FindViewById<BindableFragmentPager>(Resource.Id.view_pager);
            // Without a pager the toolbar gets neither a title nor a navigation handler, and
            // OnDestroy then finds toolbar null and skips unsubscribing.
            if (viewPager == null) return;

            viewPager.Adapter
                = new BindablePagerAdapter(Context, BindingContext, ChildFragmentManager)
                {
                    FragmentCreator = FragmentCreator,
                    TitleForViewModel = TitleForViewModel
                };
            tabs.SetupWithViewPager(viewPager);

            var toolbarLayout = view.FindViewById<CollapsingToolbarLayout>(Resource.Id.toolbar_layout);
            toolbarLayout.TitleEnabled = false;

            toolbar = view.FindViewById<Toolbar>(Resource.Id.toolbar);
            // Subscribed here and unsubscribed in OnDestroy through the same field.
            toolbar.NavigationClick += NavigationClick;
            toolbar.Title = ViewModel.Title;
        }

        public override void OnResume()
        {
            base.OnResume();
            // The screen draws its own toolbar, so the support action bar is hidden while it is
            // shown.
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
            var activity = Activity as AppCompatActivity;
            // Navigation goes through the activity's back handling; nothing happens when the host
            // is not an AppCompatActivity.
            activity?.OnBackPressed();
        }

        private string TitleForViewModel(IMvxViewModel vm)
        {
            var vmb = vm as Core.ViewModels._base.BaseViewModel;
            // A page view model not derived from BaseViewModel gets an empty tab label.
            return vmb != null ? vmb.Title : "";
        }

        private Fragment FragmentCreator(int position, IMvxViewModel vm)
        {
            var p = vm as IMatchPageViewModel;
			switch (p.Type)
			{
				case PageType.Info:
					return new MatchInfoFragment();
				case PageType.Leaders:
					return new MatchLeadersFragment();
				case PageType.Series:
					return new MatchSeriesFragment();
				case PageType.Table:
					return new MatchTableFragment();
				case PageType.Roster:
					return new MatchRosterFragment();
				case PageType.Statistics:
					return new MatchStatisticsFragment();
				case PageType.News:
					return new MatchNewsFragment();
				case PageType.Media:
					return new MatchMediaFragment();
				case PageType.Voting:
					return new MatchVoteFragment();
				default:
					// Unlisted page types get an empty plain Fragment, not null.
					return new Fragment();
			}
        }
    }
}
