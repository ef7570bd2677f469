/*
 * Shows a championship screen: a collapsing header with its own toolbar, and a tab strip over a
 * bindable pager whose pages come from the view model. OnViewCreated builds the pager adapter,
 * then links the tabs to the pager and sets the toolbar title. The adapter calls FragmentCreator
 * to pick a page fragment from each page view model's type, and TitleForViewModel to label the
 * tabs.
 */
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Controls.BindableViewPager;
using Norvarel.Droid.Phone.Views.Championship.Pages;

namespace Norvarel.Droid.Phone.Views.Championship
{
    public class ChampionshipFragment : TeamSelectionFragment<ChampionshipViewModel>
    {
        private Toolbar toolbar;

        public ChampionshipFragment() : base(Resource.Layout.fragment_championship)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            Title = ViewModel.Title;

            var tabs = view.FindViewById<TabLayout>(Resource.Id.tabs);
            var viewPager = view.FindViewById<BindableFragmentPager>(Resource.Id.view_pager);
            // Without the pager nothing further is set up, and that includes the toolbar title.
            if (viewPager == null) return;

            viewPager.Adapter
                = new BindablePagerAdapter(Context, BindingContext, ChildFragmentManager)
                {
                    FragmentCreator = FragmentCreator,
                    TitleForViewModel = TitleForViewModel
                };
            // Linking after the adapter is assigned lets the tabs take their labels from
            // TitleForViewModel.
            tabs.SetupWithViewPager(viewPager);

            var toolbarLayout = View.FindViewById<CollapsingToolbarLayout>(Resource.Id.toolbar_layout);
            // Turned off so the title is drawn by the inner Toolbar and not by the collapsing
            // layout.
            toolbarLayout.TitleEnabled = false;

            toolbar = View.FindViewById<Toolbar>(Resource.Id.toolbar);
            toolbar.Title = ViewModel.Title;
        }

        /// <summary>
        /// Null before the view exists and after it is gone.
        /// </summary>
        protected override ViewGroup TitleToolbar => View?.FindViewById<Toolbar>(Resource.Id.toolbar);

        public override void OnResume()
        {
            base.OnResume();
            // The layout carries its own toolbar, so the activity's support action bar is hidden
            // while this screen is shown.
            HideSupportActionBar();
        }

        private string TitleForViewModel(IMvxViewModel vm)
        {
            var vmb = vm as Core.ViewModels._base.BaseViewModel;
            // A page view model not derived from BaseViewModel gets an empty tab label.
            return vmb != null ? vmb.Title : "";
        }

        private Fragment FragmentCreator(int position, IMvxViewModel vm)
        {
            var p = vm as IChampionshipPageViewModel;
            switch (p.Type)
            {
                case ChampionshipPageType.Matches:
                    return new ChampionshipMatchesFragment();
                case ChampionshipPageType.Table:
                    return new ChampionshipTableFragment();
                case ChampionshipPageType.Statistics:
                    return new ChampionshipStatisticsFragment();
                case ChampionshipPageType.PlayOff:
                    return new ChampionshipPlayOffFragment();
            }
            // Any page type not matched above yields null.
            return null;
        }
    }
}
