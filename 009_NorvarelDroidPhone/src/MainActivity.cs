using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Plugin.Messenger;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Championship;
using Norvarel.Core.ViewModels.Home;
using Norvarel.Core.ViewModels.Menu;
using Norvarel.Core.ViewModels.Shop;
using Norvarel.Core.ViewModels.Tickets;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Interfaces;

namespace Norvarel.Droid.Phone
{
    /// <summary>
    /// The view of MainViewModel: the toolbar, the fragment container and the bottom tabs Home,
    /// Championship, Shop, Tickets and Menu. It opens the first screens on creation and switches
    /// tabs on GoToTabMessage.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : MvxAppCompatActivity<MainViewModel>, ICommonActivity
    {
        public static readonly IReadOnlyList<Type> Tabs = new[]
        {
            typeof(HomeViewModel), typeof(ChampionshipViewModel), typeof(ShopViewModel), typeof(TicketsViewModel), typeof(MenuViewModel)
        };

        MvxSubscriptionToken _goToTabToken;

        public Android.Support.V7.Widget.Toolbar Toolbar { get; private set; }

        public View View => FindViewById(Resource.Id.container);

        public bool IsActive { get; private set; }

        /// <summary>
        /// The tab shown, as an index into Tabs.
        /// </summary>
        public int CurrentTab { get; private set; }

        /// <summary>
        /// The first screens' opening, started on creation.
        /// </summary>
        public Task InitialViewModelsShown { get; private set; }

        /// <summary>
        /// Whether the toolbar shows the back arrow.
        /// </summary>
        public bool PushNavigation { get; private set; }

        CommonAndroidViewPresenter Presenter => Mvx.IoCProvider.Resolve<IMvxAndroidViewPresenter>() as CommonAndroidViewPresenter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_main);
            Toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(Toolbar);

            _goToTabToken = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<GoToTabMessage>(OnGoToTab);

            InitialViewModelsShown = ((IMvxAsyncCommand)ViewModel.ShowInitialViewModelsCommand).ExecuteAsync();
        }

        protected override void OnResume()
        {
            base.OnResume();
            IsActive = true;
        }

        /// <summary>
        /// A link to the app, opened while it runs, shows its screen.
        /// </summary>
        protected override void OnNewIntent(Android.Content.Intent intent)
        {
            base.OnNewIntent(intent);
            if (!string.IsNullOrEmpty(intent?.DataString))
                Mvx.IoCProvider.Resolve<IDeeplinkNavigationVmService>().NavigateTo(intent.DataString);
        }

        protected override void OnPause()
        {
            IsActive = false;
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            Mvx.IoCProvider.Resolve<IMvxMessenger>().Unsubscribe<GoToTabMessage>(_goToTabToken);
            base.OnDestroy();
        }

        /// <summary>
        /// A tap on the bottom navigation: the screens pushed above the tabs close, as when a tab
        /// activity clears its stack, before the tab resumes, and none of them shows again.
        /// </summary>
        public void SelectTab(int index)
        {
            CurrentTab = index;
            Presenter?.CloseAllPushed();
            Presenter?.ShowRoot(Tabs[index]);
        }

        void OnGoToTab(GoToTabMessage message)
        {
            RunOnUiThread(() =>
            {
                SelectTab(message.TabType switch
                {
                    TabType.Championship => 1,
                    TabType.Menu => 4,
                    _ => 0
                });

                // The sign-in flow asks the home tab to open sign-in again.
                if (message.Parameters?.ContainsKey(GoToTabMessage.SignIn) == true)
                    Mvx.IoCProvider.Resolve<IMvxNavigationService>().Navigate<AuthViewModel, AuthNavigationType>(AuthNavigationType.Main);
            });
        }

        public void TogglePushNavigation(bool canPop)
        {
            PushNavigation = canPop;
        }

        public override void OnBackPressed()
        {
            if (Presenter?.CanPop() == true)
                Presenter.MoveBack();
            else
                base.OnBackPressed();
        }

        public void HideKeyboard()
        {
            var imm = (InputMethodManager)Application.Context.GetSystemService(Android.Content.Context.InputMethodService);
            // Without a focused window token there is nothing to hide.
            if (imm != null && Window?.CurrentFocus?.WindowToken != null)
                imm.HideSoftInputFromWindow(Window.CurrentFocus.WindowToken, 0);
        }

        public void ShowKeyboard(View view)
        {
            var imm = (InputMethodManager)Application.Context.GetSystemService(Android.Content.Context.InputMethodService);
            imm?.ShowSoftInput(view, 0);
        }

        public void ShowToast(string message, ToastLength length = ToastLength.Short)
        {
            Toast.MakeText(this, message, length).Show();
        }
    }
}
