/*
 * MvvmCross view presenter for the main activity that keeps its push-navigation state in line with
 * the fragment back stack. After each fragment change or pop, it passes CanPop to the current
 * MainActivity's TogglePushNavigation. IsMainTab reports whether the visible fragment matches a
 * back-stack entry whose view model is a HomeViewModel.
 */
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

using Android.Support.V4.App;

using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels.Home;
using Fragment = Android.Support.V4.App.Fragment;
using FragmentManager = Android.Support.V4.App.FragmentManager;
using FragmentTransaction = Android.Support.V4.App.FragmentTransaction;

namespace Norvarel.Droid.Phone.Base
{
    public class TabsAndroidViewPresenter : CommonAndroidViewPresenter
    {

        /// <summary>
        /// This is null when the current activity is not a MainActivity, and toggling is then
        /// skipped.
        /// </summary>
        MainActivity MainActivity => CurrentActivity as MainActivity;

        public TabsAndroidViewPresenter(int contentLayoutId, IEnumerable<Assembly> androidViewAssemblies, int contentModalsLayoutId = -1) : base(contentLayoutId, androidViewAssemblies, contentModalsLayoutId)
        {

        }

        public override bool CanPop()
        {
            // Root entries do not count, so a stack that holds only root fragments cannot be
            // popped.
            return FragmentsBackStack.Any(f => f.NavigationType != NavigationType.Root);
        }


        public bool IsMainTab
        {
            get
            {
                // Takes the first visible fragment of the current manager and matches its tag
                // against back-stack keys. The result is false when no fragment is visible.
                var currentVisibleFragment = CurrentFragmentManager.Fragments.FirstOrDefault(f => f.IsVisible);
                if (currentVisibleFragment == null)
                    return false;

                return FragmentsBackStack.Any(f => f.Key == currentVisibleFragment.Tag && f.ViewModel is HomeViewModel);
            }
        }

        protected override void OnFragmentChanged(FragmentTransaction ft, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            base.OnFragmentChanged(ft, fragment, attribute, request);
            TogglePushNavigation();
        }

        protected override void OnFragmentPopped(FragmentTransaction ft, Fragment fragment, MvxFragmentPresentationAttribute attribute)
        {
            base.OnFragmentPopped(ft, fragment, attribute);
            TogglePushNavigation();
        }

        /// <summary>
        /// Both transition hooks call this after their base handler has run, so it reads the back
        /// stack as that handler left it.
        /// </summary>
        private void TogglePushNavigation()
        {
            MainActivity?.TogglePushNavigation(CanPop());
        }
    }
}
