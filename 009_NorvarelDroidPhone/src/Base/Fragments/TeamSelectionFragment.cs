/*
 * Base for fragments that show an inflated view inside the toolbar in place of a text title. The
 * view is inflated each time the fragment's view is created, added to TitleToolbar while the
 * fragment is visible, and removed when it is hidden or its view is destroyed. ShowTitleView is
 * the single point that attaches or detaches it, so the view is never added twice.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Norvarel.Core;
using Norvarel.Core.ViewModels._base;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Base.Fragments
{
    public abstract class TeamSelectionFragment<TViewModel> : CommonFragment<TViewModel>
        where TViewModel : class, IMvxViewModel, IBaseViewModel
    {
        #region Fields

        protected View titleView;

        #endregion

		#region Properties
		/// <summary>
		/// The setter discards every value, so reads always return whatever the base holds.
		/// </summary>
		public override string Title { get => base.Title; set {} }

		#endregion

        #region Constructors

        protected TeamSelectionFragment(int layoutId) : base(layoutId)
        {
        }


        #endregion

        #region Methods

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            SetTitleView(view);
        }

        public override void OnResume()
        {
            // The toolbar's text title is cleared so it does not show next to the title view.
            Toolbar.Title = null;
            base.OnResume();
        }

        protected virtual void SetTitleView(View view)
        {
            // Inflated with no parent and without attaching, so that ShowTitleView can later place
            // it in the toolbar.
            titleView = this.BindingInflate(Resource.Layout.view_toolbar_team, null, false);
            // A screen whose view is made while it is hidden puts it in the toolbar when shown.
            ShowTitleView(!IsHidden);
        }

        /// <summary>
        /// The toolbar that holds the title view while this screen is shown.
        /// </summary>
        protected virtual ViewGroup TitleToolbar => Toolbar;

        public override void OnHiddenChanged(bool hidden)
        {
            base.OnHiddenChanged(hidden);
            ShowTitleView(!hidden);
        }

        public override void OnDestroyView()
        {
            // Detached before the base tears down the view, so the toolbar no longer holds a view
            // from a destroyed layout.
            ShowTitleView(false);
            base.OnDestroyView();
        }

        void ShowTitleView(bool shown)
        {
            // Adding only when the view has no parent avoids the exception Android throws for a
            // child that already has one; a view already held by another parent is left where it
            // is.
            if (shown && titleView?.Parent == null)
                TitleToolbar?.AddView(titleView);
            else if (!shown)
                (titleView?.Parent as ViewGroup)?.RemoveView(titleView);
        }

		#endregion
    }
}
