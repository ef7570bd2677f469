/*
 * Base fragment for a tabbed screen of pages. When the view is created, it sets up a
 * BindablePagerAdapter with the subclass's FragmentCreator and a tab title function, connects the
 * TabLayout to the pager and copies the view model's title. Subclasses give a layout that contains
 * the tabs and view_pager ids, and pick a fragment for each page view model.
 */
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Views;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels._base;
using Norvarel.Droid.Phone.Controls.BindableViewPager;

namespace Norvarel.Droid.Phone.Base.Fragments
{
    /// <summary>
    /// A screen of pages in a tabbed pager, each tab a fragment picked by FragmentCreator from its
    /// page view model.
    /// </summary>
    public abstract class PagesFragment<TViewModel> : CommonFragment<TViewModel> where TViewModel : BaseViewModel
    {
        protected PagesFragment(int layoutId = Resource.Layout.fragment_pages) : base(layoutId)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Both ids must exist in the layout. Otherwise FindViewById gives null and the adapter
            // assignment below throws.
            var tabs = view.FindViewById<TabLayout>(Resource.Id.tabs);
            var viewPager = view.FindViewById<BindableFragmentPager>(Resource.Id.view_pager);
            // ChildFragmentManager is used because the page fragments are nested inside this
            // fragment.
            viewPager.Adapter
                = new BindablePagerAdapter(Context, BindingContext, ChildFragmentManager)
                {
                    FragmentCreator = FragmentCreator,
                    TitleForViewModel = vm => (vm as BaseViewModel)?.Title ?? ""
                };
            // Called after the adapter is set, because the TabLayout builds its tabs from the
            // adapter's page titles.
            tabs.SetupWithViewPager(viewPager);
            Title = ViewModel.Title;
        }

        public override void OnResume()
        {
            base.OnResume();

            ShowSupportActionBar();
        }

        protected abstract Fragment FragmentCreator(int position, IMvxViewModel vm);
    }
}
