/*
 * Hosts a tabbed pager of club pages under a collapsing toolbar, and adds a simpler fragment that
 * takes its title from its view model. ClubFragment gives a BindablePagerAdapter two callbacks:
 * FragmentCreator, which builds a fragment for each page view model by its page type, and
 * TitleForViewModel, which supplies the tab captions. It then links the TabLayout to the pager.
 * The toolbar's navigation click is subscribed in OnViewCreated, removed in OnDestroy, and hands
 * off to the activity's back handling. ClubFragment hides the support action bar on resume because
 * it uses its own toolbar, while ClubHistoryContentFragment shows it again.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Club;
using Norvarel.Droid.Phone.Controls.BindableViewPager;
using Norvarel.Droid.Phone.Views.Club.Pages;

namespace Norvarel.Droid.Phone.Views.Club
{
    public class ClubFragment : Base.Fragments.CommonFragment<ClubViewModel>
    {
        Toolbar toolbar;

        public ClubFragment() : base(Resource.Layout.fragment_club) { }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var tabLayout = view.FindViewById<TabLayout>(Resource.Id.tabLayout);
            var viewPager = view.FindViewById<BindableFragmentPager>(Resource.Id.viewPager);
            // Without the pager the tabs have nothing to follow, so the rest of the setup,
            // including the toolbar, is skipped.
            if (viewPager == null)
            {
                return;
            }
            viewPager.Adapter = new BindablePagerAdapter(Context, BindingContext, ChildFragmentManager)
            {
                FragmentCreator = FragmentCreator,
                TitleForViewModel = TitleForViewModel
            };
            tabLayout.SetupWithViewPager(viewPager);

            var collapsingToolbarLayout = View.FindViewById<CollapsingToolbarLayout>(Resource.Id.collapsingToolbar);
            // The collapsing layout's own title is turned off, so the toolbar title set below is
            // the one that shows.
            collapsingToolbarLayout.TitleEnabled = false;

            toolbar = View.FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.NavigationClick += NavigationClick;
            toolbar.Title = Norvarel.Core.Resources.Club.ClubResources.Title;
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

        void NavigationClick(object sender, Toolbar.NavigationClickEventArgs ev)
        {
            var activity = Activity as AppCompatActivity;
            if (activity != null)
            {
                activity.OnBackPressed();
            }
        }

        string TitleForViewModel(IMvxViewModel vm)
        {
            var baseVm = vm as BaseViewModel;
            if (baseVm != null)
            {
                return baseVm.Title;
            }
            // A view model that is not a BaseViewModel gets an empty tab caption.
            return "";
        }

        Android.Support.V4.App.Fragment FragmentCreator(int position, IMvxViewModel vm)
        {
            var clubVm = vm as IClubPageViewModel;
            // Each known page type maps to its own fragment, and any other type value falls
            // through to the history page below.
            switch (clubVm.Type)
            {
                case ClubPageType.History:
                    {
                        return new ClubHistoryFragment();
                    }
                case ClubPageType.Achievements:
                    {
                        return new ClubAchievementsFragment();
                    }
                case ClubPageType.Heads:
                    {
                        return new ClubHeadsFragment();
                    }
            }
            return new ClubHistoryFragment();
        }
    }

    public class ClubHistoryContentFragment : Base.Fragments.CommonFragment<ClubHistoryContentViewModel>
    {
        public ClubHistoryContentFragment() : base(Resource.Layout.fragment_club_history_content) { }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            Title = ViewModel.Title;
        }

        public override void OnResume()
        {
            base.OnResume();

            // Unlike ClubFragment, this page shows the support action bar again on resume.
            ShowSupportActionBar();
        }
    }
}
