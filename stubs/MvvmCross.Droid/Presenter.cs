// Replacement of MvvmCross's Android platform (not served by any registry): views of view models
// and the presenter that shows them. Activities are launched; fragments are added to the current
// activity's fragment manager, or kept without a view when their view is not part of the build.
using System.Reflection;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MvxFragmentPresentationAttribute : Attribute
    {
        public Type ActivityHostViewModelType { get; set; }
        public int FragmentContentId { get; set; }
        public bool AddToBackStack { get; set; }
        public Type ViewModelType { get; set; }

        public MvxFragmentPresentationAttribute()
        {
        }

        /// <summary>
        /// The content id defaults to -1 here, while MvvmCross defaults it to Android's content
        /// view id.
        /// </summary>
        public MvxFragmentPresentationAttribute(Type activityHostViewModelType = null, int fragmentContentId = -1, bool addToBackStack = false)
        {
            ActivityHostViewModelType = activityHostViewModelType;
            FragmentContentId = fragmentContentId;
            AddToBackStack = addToBackStack;
        }
    }
}

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }

    /// <summary>
    /// Finds the view of a view model among the view assemblies: the activity or fragment whose
    /// base names that view-model type.
    /// </summary>
    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        private readonly Dictionary<Type, Type> _views;
        private readonly FragmentManager _ownFragments = new FragmentManager();

        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
        {
            _views = androidViewAssemblies.SelectMany(a => a.GetTypes())
                .Where(t => !t.IsAbstract && typeof(IMvxView).IsAssignableFrom(t))
                .Select(t => (View: t, ViewModel: ViewModelTypeOf(t)))
                .Where(p => p.ViewModel != null)
                .GroupBy(p => p.ViewModel)
                .ToDictionary(g => g.Key, g => g.First().View);
        }

        private static Type ViewModelTypeOf(Type viewType)
        {
            for (var type = viewType; type != null; type = type.BaseType)
                if (type.IsGenericType && type.GetGenericArguments().Length == 1 && typeof(IMvxViewModel).IsAssignableFrom(type.GetGenericArguments()[0]))
                    return type.GetGenericArguments()[0];
            return null;
        }

        public Activity CurrentActivity => Microsoft.Maui.ApplicationModel.Platform.CurrentActivity;

        public FragmentManager CurrentFragmentManager => (CurrentActivity as AppCompatActivity)?.SupportFragmentManager ?? _ownFragments;

        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            _views.TryGetValue(request.ViewModelType, out var viewType);
            if (viewType != null && typeof(Activity).IsAssignableFrom(viewType))
            {
                // The activity object is built directly, while MvvmCross starts it through an
                // intent and lets Android create it.
                var activity = (Activity)Activator.CreateInstance(viewType);
                ((IMvxView)activity).ViewModel = request.ViewModelInstance;
                // The view model's lifecycle calls run right away here, while in MvvmCross the
                // activity or fragment makes them from its own lifecycle.
                request.ViewModelInstance.ViewCreated();
                activity.Launch();
                request.ViewModelInstance.ViewAppearing();
                request.ViewModelInstance.ViewAppeared();
                return Task.FromResult(true);
            }

            var fragment = viewType != null ? (Fragment)Activator.CreateInstance(viewType) : null;
            if (fragment is IMvxView view)
                view.ViewModel = request.ViewModelInstance;
            var attribute = viewType?.GetCustomAttribute<MvxFragmentPresentationAttribute>() ?? new MvxFragmentPresentationAttribute();
            ShowFragment(fragment, attribute, request);
            return Task.FromResult(true);
        }

        /// <summary>
        /// Adds the fragment to the current fragment manager under the view model's type name.
        /// </summary>
        protected virtual void ShowFragment(Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var ft = CurrentFragmentManager.BeginTransaction();
            request.ViewModelInstance.ViewCreated();
            // The fragment is added without replacing what the container holds, and AddToBackStack
            // is ignored, while MvvmCross's presenter replaces the container's fragment and puts
            // the transaction on the back stack when that flag is set.
            if (fragment != null)
                ft.Add(attribute.FragmentContentId, fragment, request.ViewModelType.FullName + "#" + request.ViewModelInstance.GetHashCode()).Show(fragment);
            OnFragmentChanged(ft, fragment, attribute, request);
            ft.Commit();
            request.ViewModelInstance.ViewAppearing();
            request.ViewModelInstance.ViewAppeared();
        }

        protected virtual void OnFragmentChanged(FragmentTransaction ft, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
        }

        protected virtual void OnFragmentPopped(FragmentTransaction ft, Fragment fragment, MvxFragmentPresentationAttribute attribute)
        {
        }

        /// <summary>
        /// Only the disappearing calls are raised and no view is closed, while MvvmCross's
        /// presenter finishes the activity or removes the fragment.
        /// </summary>
        public virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            viewModel.ViewDisappearing();
            viewModel.ViewDisappeared();
            return Task.FromResult(true);
        }
    }
}

namespace MvvmCross.Droid.Support.V7.AppCompat
{
    using MvvmCross.Platforms.Android.Core;
    using MvvmCross.Platforms.Android.Presenters;
    using MvvmCross.Platforms.Android.Views;

    public class MvxAppCompatViewPresenter : MvxAndroidViewPresenter
    {
        public MvxAppCompatViewPresenter(IEnumerable<Assembly> androidViewAssemblies) : base(androidViewAssemblies)
        {
        }
    }

    public abstract class MvxAppCompatSetup<TApplication> : MvxAndroidSetup<TApplication> where TApplication : MvxApplication, new()
    {
    }

    public class MvxAppCompatApplication<TMvxAndroidSetup, TApplication> : MvxAndroidApplication<TMvxAndroidSetup, TApplication>
        where TMvxAndroidSetup : MvxAppCompatSetup<TApplication>, new()
        where TApplication : MvxApplication, new()
    {
        public MvxAppCompatApplication()
        {
        }

        public MvxAppCompatApplication(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// An activity that shows a view model.
    /// </summary>
    public class MvxAppCompatActivity<TViewModel> : AppCompatActivity, IMvxView where TViewModel : class, IMvxViewModel
    {
        public TViewModel ViewModel { get; set; }

        IMvxViewModel IMvxView.ViewModel
        {
            get => ViewModel;
            set => ViewModel = (TViewModel)value;
        }
    }
}
