using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using MvvmCross.Droid.Support.V7.AppCompat;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using Norvarel.Core.Models;
using Norvarel.Droid.Phone.Base.Interfaces;
using Fragment = Android.Support.V4.App.Fragment;

namespace Norvarel.Droid.Phone.Base
{
    /// <summary>
    /// One screen on the back stack: its view model, its fragment (null when its view is not part
    /// of the build) and how it was opened.
    /// </summary>
    public class FragmentBackStackEntry
    {
        public string Key { get; set; }
        public IMvxViewModel ViewModel { get; set; }
        public Fragment Fragment { get; set; }
        public NavigationType NavigationType { get; set; }
    }

    /// <summary>
    /// Keeps the back stack of the screens shown in MainActivity. The tabs are roots and stay;
    /// any other screen is pushed over the screen shown and popped on close or back. A bundle's
    /// NavigationType entry decides, when the caller gives one.
    /// </summary>
    public class CommonAndroidViewPresenter : MvxAppCompatViewPresenter, ICommonAndroidViewPresenter
    {
        public List<FragmentBackStackEntry> FragmentsBackStack { get; } = new List<FragmentBackStackEntry>();

        /// <summary>
        /// The screen on top, the one the user sees.
        /// </summary>
        public FragmentBackStackEntry Current { get; private set; }

        /// <summary>
        /// The tab shown last, which Back returns to when the pushed screens run out.
        /// </summary>
        FragmentBackStackEntry _tab;

        /// <summary>
        /// Set while all pushed screens close, so those they covered are not shown on the way.
        /// </summary>
        bool _closingAll;

        public CommonAndroidViewPresenter(int contentLayoutId, IEnumerable<Assembly> androidViewAssemblies, int contentModalsLayoutId = -1) : base(androidViewAssemblies)
        {
        }

        public virtual bool CanPop() => FragmentsBackStack.Any(f => f.NavigationType != NavigationType.Root);

        protected override void ShowFragment(Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var navigationType = NavigationType.Push;
            if (request.PresentationValues?.Data.TryGetValue(nameof(NavigationType), out var value) == true && int.TryParse(value, out var type))
                navigationType = (NavigationType)type;
            else if (MainActivity.Tabs.Contains(request.ViewModelType))
                navigationType = NavigationType.Root;

            var entry = new FragmentBackStackEntry
            {
                Key = request.ViewModelType.FullName + "#" + request.ViewModelInstance.GetHashCode(),
                ViewModel = request.ViewModelInstance,
                Fragment = fragment,
                NavigationType = navigationType
            };
            FragmentsBackStack.Add(entry);

            // A new root tab is kept behind the screen shown, unless nothing is shown yet.
            if (navigationType != NavigationType.Root || Current == null)
                Current = entry;
            if (navigationType == NavigationType.Root)
                _tab ??= entry;

            // The screen left loses its view before the new one resumes, as a replaced fragment does.
            ShowCurrent();
            base.ShowFragment(fragment, attribute, request);
            ShowCurrent();
        }

        /// <summary>
        /// A tab added under the screen shown starts hidden and waits paused.
        /// </summary>
        protected override void OnFragmentChanged(Android.Support.V4.App.FragmentTransaction ft, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            base.OnFragmentChanged(ft, fragment, attribute, request);
            if (fragment != null && fragment != Current?.Fragment)
                ft.Hide(fragment).SetMaxLifecycle(fragment, AndroidX.Lifecycle.Lifecycle.State.Started);
        }

        /// <summary>
        /// Shows the screen on top. The screen a pushed screen covers loses its view, as one
        /// replaced by a push does (Replace in the Push attribute), and makes it again when it is
        /// on top again; the other tabs are hidden and wait paused, with their views.
        /// </summary>
        void ShowCurrent()
        {
            var ft = CurrentFragmentManager.BeginTransaction();
            foreach (var entry in FragmentsBackStack.Where(f => f.Fragment != null && f != Current))
                if (entry.NavigationType != NavigationType.Root || entry == _tab)
                    ft.Detach(entry.Fragment);
                else if (entry.Fragment.IsDetached)
                    ft.Attach(entry.Fragment).Hide(entry.Fragment).SetMaxLifecycle(entry.Fragment, AndroidX.Lifecycle.Lifecycle.State.Started);
                else if (entry.Fragment.IsAdded && !entry.Fragment.IsHidden)
                    ft.Hide(entry.Fragment).SetMaxLifecycle(entry.Fragment, AndroidX.Lifecycle.Lifecycle.State.Started);
            if (Current?.Fragment?.IsDetached == true)
                ft.Attach(Current.Fragment);
            if (Current?.Fragment?.IsHidden == true)
                ft.Show(Current.Fragment).SetMaxLifecycle(Current.Fragment, AndroidX.Lifecycle.Lifecycle.State.Resumed);
            ft.Commit();
        }

        /// <summary>
        /// Shows the tab of this view-model type (else the last tab) over the other screens; its
        /// view model appears again, as a fragment shown again does.
        /// </summary>
        public void ShowRoot(Type viewModelType)
        {
            var root = FragmentsBackStack.FirstOrDefault(f => f.NavigationType == NavigationType.Root && f.ViewModel.GetType() == viewModelType) ?? _tab;
            if (root == null || root == Current && root.Fragment?.IsDetached != true)
                return;
            Current = _tab = root;
            ShowCurrent();
            root.ViewModel.ViewAppearing();
            root.ViewModel.ViewAppeared();
        }

        /// <summary>
        /// Closes every screen pushed over the tabs, as a tab activity clearing its stack does; the
        /// tab to show is shown after (ShowRoot).
        /// </summary>
        public void CloseAllPushed()
        {
            _closingAll = true;
            foreach (var entry in FragmentsBackStack.Where(f => f.NavigationType != NavigationType.Root).Reverse().ToList())
                _ = Close(entry.ViewModel);
            _closingAll = false;
        }

        public override async Task<bool> Close(IMvxViewModel viewModel)
        {
            var entry = FragmentsBackStack.LastOrDefault(f => f.ViewModel == viewModel);
            if (entry == null)
                return false;

            FragmentsBackStack.Remove(entry);
            var ft = CurrentFragmentManager.BeginTransaction();
            if (entry.Fragment != null)
                ft.Remove(entry.Fragment);
            OnFragmentPopped(ft, entry.Fragment, null);
            ft.Commit();

            if (Current == entry)
                Current = FragmentsBackStack.LastOrDefault(f => f.NavigationType != NavigationType.Root) ?? _tab;
            if (!_closingAll)
                ShowCurrent();

            return await base.Close(viewModel);
        }

        /// <summary>
        /// Back: closes the last screen pushed.
        /// </summary>
        public void MoveBack()
        {
            var last = FragmentsBackStack.LastOrDefault(f => f.NavigationType != NavigationType.Root);
            if (last != null)
                _ = Close(last.ViewModel);
        }
    }
}
