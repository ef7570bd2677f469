/*
 * Shows sticker packs in tabs, with a button that hands the current pack to an external messaging
 * app. OnCreateView connects a bindable pager to the tab strip, turns each page's recycler into a
 * two-column grid, and wires the fragment's own toolbar and the apply button. OnResume hides the
 * activity's support action bar, and OnDestroyView shows it again and detaches both handlers.
 */
using System;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.ViewModels;
using Norvarel.Core;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Stickers;
using Norvarel.Droid.Phone.Base.Fragments;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using BindableViewPager = Norvarel.Droid.Phone.Controls.BindableViewPager;

namespace Norvarel.Droid.Phone.Views.Profile.Stickers
{
    public class ProfileStickersFragment : CommonFragment<ProfileStickersViewModel>
    {
        /// <summary>
        /// The toolbar and button are held so OnDestroyView can detach the handlers attached in
        /// OnCreateView.
        /// </summary>
        Toolbar toolbar;
        Button button;

        public ProfileStickersFragment() : base(Droid.Resource.Layout.profile_stickers)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            //controls
            var tabLayout = view.FindViewById<TabLayout>(Droid.Resource.Id.profile_stickers_tablayout);
            var viewPager = view.FindViewById<BindableViewPager.BindableFragmentPager>(Droid.Resource.Id.profile_stickers_viewpager);
            // ChildFragmentManager is used because the pages are fragments nested inside this one.
            viewPager.Adapter = new BindableViewPager.BindablePagerAdapter(Context, BindingContext, ChildFragmentManager)
            {
                TitleForViewModel = TitleForViewModel,
                TuneFragment = (fragment) =>
                {
                    // Runs for each page fragment: its recycler becomes a two-column grid, and the
                    // decoration is given the same column count of 2.
                    var list = fragment.View.FindViewById<MvxRecyclerView>(Droid.Resource.Id.profile_tickets_recyclerview);
                    list.SetLayoutManager(new GridLayoutManager(Context, 2));
                    list.AddItemDecoration(new Base.ItemDecorations.PhotoAlbumItemDecoration(2));
                }
            };
            // This is called after the adapter is set, so the tabs are created from the adapter's
            // pages and titles.
            tabLayout.SetupWithViewPager(viewPager);
            tabLayout.TabMode = TabLayout.ModeFixed;
            tabLayout.TabGravity = TabLayout.GravityFill;

            //toolbar
            toolbar = view.FindViewById<Toolbar>(Droid.Resource.Id.main_toolbar);
            toolbar.NavigationClick += NavigationClick;
            toolbar.Title = ViewModel.Title;

            button = view.FindViewById<Button>(Droid.Resource.Id.profile_stickers_apply);
            button.Click += AddToWhatsAppClicked;

            //result
            return view;
        }

        public override void OnDestroyView()
        {
            // The action bar hidden in OnResume is restored before this view goes away.
            ShowSupportActionBar();

            if (button != null)
            {
                button.Click -= AddToWhatsAppClicked;
                button = null;
            }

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

        private void NavigationClick(object sender, Toolbar.NavigationClickEventArgs ev)
        {
            // Back navigation goes to the hosting activity when it is an AppCompatActivity;
            // otherwise the click does nothing.
            if (Activity is AppCompatActivity activity)
            {
                activity.OnBackPressed();
            }
        }

        private string TitleForViewModel(IMvxViewModel vm)
        {
            // A page whose view model is not a BaseViewModel gets an empty tab title.
            if (vm is BaseViewModel viewModel)
                return viewModel.Title;
            else
                return "";
        }

        private async void AddToWhatsAppClicked(object sender, EventArgs ev)
        {
            var intent = new Android.Content.Intent();
            // WAStickersCurrentSet is the index of the chosen pack.
            var identifier = Core.Models.StickersPackData.StickersPacks[AppSettings.WAStickersCurrentSet].Identifier;
            var name = Core.Models.StickersPackData.StickersPacks[AppSettings.WAStickersCurrentSet].Name;
            // The action and extras give the pack's identifier and name, plus the authority of the
            // content provider that serves it.
            intent.SetAction("com.whatsapp.intent.action.ENABLE_STICKER_PACK");
            intent.PutExtra("sticker_pack_id", identifier);
            intent.PutExtra("sticker_pack_authority", "com.norvarel.stickercontentprovider");
            intent.PutExtra("sticker_pack_name", name);

            try
            {
                // Throws ActivityNotFoundException when no installed app handles the action. In
                // that case the analytics event is skipped and an error snackbar is shown instead.
                StartActivityForResult(intent, 200);
                // Pack index 0 reports one event name, and any other index reports the other.
                YandexMetricaPCL.YandexMetrica.Implementation.ReportEvent(AppSettings.WAStickersCurrentSet == 0 ? "norvarel.hockey.club.download" : "norvarel.hockey.club.2.0.download");
            }
            catch (Android.Content.ActivityNotFoundException)
            {
                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Error(ProfileResources.FailedToAddToWhatsApp);
            }
        }
    }
}
