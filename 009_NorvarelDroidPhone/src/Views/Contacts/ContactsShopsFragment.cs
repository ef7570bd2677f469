/*
 * Shows shops as tabs: a BindablePagerAdapter inside a BindableFragmentPager creates one fragment
 * per page view model, and a TabLayout mirrors the pager. The fragment carries its own toolbar, so
 * the shared support action bar is hidden on resume and shown again when the view is destroyed,
 * and the toolbar's navigation button triggers a back press.
 */
using System;
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V4.App;
using Android.Support.Design.Widget;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels._base;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Controls.BindableViewPager;
using Norvarel.Core.ViewModels.Contacts;
using Norvarel.Droid.Phone.Views.Contacts.Pages;

namespace Norvarel.Droid.Phone.Views.Contacts
{
    public class ContactsShopsFragment : CommonFragment<ContactsShopsViewModel>
    {
        private Toolbar toolbar;

        public ContactsShopsFragment() : base(Resource.Layout.FragmentContactsShops)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            var tabLayout = view.FindViewById<TabLayout>(Resource.Id.tabs);
            var viewPager = view.FindViewById<BindableFragmentPager>(Resource.Id.viewPager);

            // The child fragment manager is used because the pages are fragments nested inside
            // this one.
            viewPager.Adapter = new BindablePagerAdapter(Context, BindingContext, ChildFragmentManager)
            {
                FragmentCreator = FragmentCreator,
                TitleForViewModel = TitleForViewModel
            };

            // Tabs follow the pager's pages; fixed mode with fill gravity spreads them over the
            // full width.
            tabLayout.SetupWithViewPager(viewPager);
            tabLayout.TabMode = TabLayout.ModeFixed;
            tabLayout.TabGravity = TabLayout.GravityFill;

            //Toolbar
            toolbar = view.FindViewById<Toolbar>(Resource.Id.toolBar);
            toolbar.NavigationClick += NavigationClick;
            toolbar.Title = ViewModel.Title;

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();

            HideSupportActionBar();
        }

        public override void OnDestroyView()
        {
            ShowSupportActionBar();

            if (toolbar != null)
            {
                // Unhooked so the destroyed toolbar no longer holds a handler pointing at this
                // fragment.
                toolbar.NavigationClick -= NavigationClick;
                toolbar = null;
            }

            base.OnDestroyView();
        }

        void NavigationClick(object sender, Toolbar.NavigationClickEventArgs ev)
        {
            var activity = Activity as AppCompatActivity;
            activity?.OnBackPressed();
        }

        private string TitleForViewModel(IMvxViewModel vm)
        {
            var viewmodel = vm as BaseViewModel;
            // View models not derived from BaseViewModel get an empty tab title.
            return viewmodel != null ? viewmodel.Title : "";
        }

        private Fragment FragmentCreator(int position, IMvxViewModel vm)
        {
            var viewmodel = vm as IContactsShopsPageViewModel;
            // MAP gives the map page; LIST and any other type fall back to the list page.
            switch (viewmodel.Type)
            {
                case PageType.MAP:
                    return new ContactsShopsMapFragment();

                case PageType.LIST:
                default:
                    return new ContactsShopsListFragment();
            }
        }
    }
}
