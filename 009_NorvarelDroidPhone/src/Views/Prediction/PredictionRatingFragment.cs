/*
 * Hosts the prediction rating tabs: a fragment pager holding one child fragment per page view
 * model, plus a tab strip that takes its labels from the pager. FragmentCreator picks the child
 * fragment by page type, and TitleForViewModel supplies the tab titles. The layout carries its own
 * toolbar, so OnResume hides the activity's support action bar. The toolbar's navigation button
 * goes back through the activity.
 */
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Controls.BindableViewPager;
using Norvarel.Droid.Phone.Views.Prediction.Pages;

namespace Norvarel.Droid.Phone.Views.Prediction
{
    public class PredictionRatingFragment : CommonFragment<PredictionRatingViewModel>
    {
        Toolbar toolbar;

        public PredictionRatingFragment()
            : base(Resource.Layout.fragment_prediction_rating)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            var tabLayout = view.FindViewById<TabLayout>(Resource.Id.fragment_prediction_rating_tabs);
            var viewPager = view.FindViewById<BindableFragmentPager>(Resource.Id.fragment_prediction_rating_view_pager);

            // ChildFragmentManager makes the page fragments children of this fragment, so they are
            // managed along with it rather than with the activity.
            viewPager.Adapter = new BindablePagerAdapter(Context, BindingContext, this.ChildFragmentManager)
            {
                FragmentCreator = FragmentCreator,
                TitleForViewModel = TitleForViewModel
            };

            // Tabs are built from the pager's adapter and page titles. Fixed mode with fill
            // gravity spreads them evenly across the width.
            tabLayout.SetupWithViewPager(viewPager);
            tabLayout.TabMode = TabLayout.ModeFixed;
            tabLayout.TabGravity = TabLayout.GravityFill;

            toolbar = view.FindViewById<Toolbar>(Resource.Id.toolbar);
            // Unsubscribed in OnDestroyView, where the toolbar reference is also dropped, so the
            // old view stops calling into this fragment.
            toolbar.NavigationClick += NavigationClick;

            return view;
        }

        public override void OnDestroyView()
        {
            if (toolbar != null)
            {
                toolbar.NavigationClick -= NavigationClick;
                toolbar = null;
            }

            base.OnDestroyView();
        }

        public override void OnResume()
        {
            base.OnResume();
            HideSupportActionBar();
        }

        void NavigationClick(object sender, Toolbar.NavigationClickEventArgs ev)
        {
            (Activity as Android.Support.V7.App.AppCompatActivity)?.OnBackPressed();
        }

        string TitleForViewModel(IMvxViewModel vm)
        {
            if (vm is Core.ViewModels._base.BaseViewModel pageVM)
            {
                return pageVM.Title;
            }

            // View models that are not a BaseViewModel get an empty tab title.
            return "";
        }

        Fragment FragmentCreator(int position, IMvxViewModel vm)
        {
            var pageVM = vm as Core.ViewModels.Prediction.IPredictionRatingPageViewModel;

            // PredictTable and any type not listed both map to PredictionRatingAllFragment.
            switch (pageVM.Type)
            {
                case PageType.PredictTable:
                    return new PredictionRatingAllFragment();

                case PageType.MatchResults:
                    return new PredictionRatingMatchFragment();

                case PageType.MonthWinners:
                    return new PredictionRatingMonthFragment();

                default:
                    return new PredictionRatingAllFragment();
            }
        }
    }
}
