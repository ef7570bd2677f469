/*
 * Lets a fragment view be presented by MvvmCross inside a view pager that is paired with a bottom
 * navigation view. It extends the view-pager fragment attribute with the navigation view's
 * resource id and an optional icon drawable id. One constructor takes compiled resource ids; the
 * other takes resource names and resolves them at runtime.
 */
using System;
using MvvmCross;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Norvarel.Droid.Phone.Presenter.Attributes
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class BottomNavigationViewPresentationAttribute : MvxViewPagerFragmentPresentationAttribute
    {
        /// <summary>
        /// Stores the ids exactly as given; iconDrawableResourceId stays int.MinValue when the
        /// caller passes no icon.
        /// </summary>
        public BottomNavigationViewPresentationAttribute(
            string title,
            int viewPagerResourceId,
            int bottomNavigationViewResourceId,
            int iconDrawableResourceId = int.MinValue,
            Type activityHostViewModelType = null,
            bool addToBackStack = false,
            Type fragmentHostViewType = null,
            bool isCacheableFragment = false)
            : base(title, viewPagerResourceId, activityHostViewModelType, addToBackStack, fragmentHostViewType, isCacheableFragment)
        {
            Title = title;
            BottomNavigationViewResourceId = bottomNavigationViewResourceId;
            IconDrawableResourceId = iconDrawableResourceId;
        }

        public BottomNavigationViewPresentationAttribute(
            string title,
            string viewPagerResourceId,
            string bottomNavigationViewResourceId,
            int iconDrawableResourceId = int.MinValue,
            Type activityHostViewModelType = null,
            bool addToBackStack = false,
            Type fragmentHostViewType = null,
            bool isCacheableFragment = false)
            : base(title, viewPagerResourceId, activityHostViewModelType, addToBackStack, fragmentHostViewType, isCacheableFragment)
        {
            Title = title;

            // This resolves IMvxAndroidGlobals through the MvvmCross IoC container when the
            // attribute is instantiated, so the container must already be set up by the time these
            // attributes are read through reflection.
            var context = Mvx.IoCProvider.Resolve<IMvxAndroidGlobals>().ApplicationContext;
            // A null or empty name falls back to the content root id. An unknown name makes
            // GetIdentifier return 0, and that 0 is stored as is.
            BottomNavigationViewResourceId = !string.IsNullOrEmpty(bottomNavigationViewResourceId) ? context.Resources.GetIdentifier(bottomNavigationViewResourceId, "id", context.PackageName) : Android.Resource.Id.Content;
            IconDrawableResourceId = iconDrawableResourceId;
        }

        /// <summary>
        /// Layout id of the bottom navigation view that goes with the pager.
        /// </summary>
        public int BottomNavigationViewResourceId { get; set; }

        /// <summary>
        /// Drawable id for this page's icon, or int.MinValue when none was given.
        /// </summary>
        public int IconDrawableResourceId { get; set; }
    }
}
