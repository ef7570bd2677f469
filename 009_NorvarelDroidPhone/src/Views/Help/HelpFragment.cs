/*
 * Help menu screen with search in the action bar: the searching flag switches the support action
 * bar between its title and a custom search view, and swaps the search and close menu items. Since
 * the view and menu can be rebuilt during a search, OnViewCreated and OnCreateOptionsMenu reapply
 * the search state from the flag. Enter in the search box runs SearchCommand, and pausing returns
 * the action bar and menu items to normal and hides the keyboard.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Util;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Android.Views.InputMethods;
using Android.Support.V7.App;
using Norvarel.Droid.Phone.Base.Listeners;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Core.ViewModels.Help;
namespace Norvarel.Droid.Phone.Views.Help
{
    public class HelpFragment : CommonFragment<HelpViewModel>
    {
        IMenuItem searchItem;
        IMenuItem closeItem;

        EditText searchEditText;

        /// <summary>
        /// True while the search view is shown; OnPause resets the action bar and items but leaves
        /// this flag as it is.
        /// </summary>
        bool searching;

        public HelpFragment() : base(Resource.Layout.FragmentHelpMenu)
        {
            // Needed so OnCreateOptionsMenu is called for this fragment.
            HasOptionsMenu = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Inflated with bindings and attached as the action bar's custom view, which is
            // displayed only while searching.
            var searchView = this.BindingInflate(Resource.Layout.ActionBarSearch, null, false);

            searchEditText = searchView.FindViewById<EditText>(Resource.Id.searchEditText);
            try
            {
                //mCursorDrawableRes
                IntPtr id_otro = Android.Runtime.JNIEnv.FindClass(typeof(TextView));
                // Writes 0 into TextView's private mCursorDrawableRes field through JNI; any
                // failure is caught and the default cursor stays.
                IntPtr id_otroFIELD = Android.Runtime.JNIEnv.GetFieldID(id_otro, "mCursorDrawableRes", "I");
                // Same field in Android xml with android:textCursorDrawable="@null"
                Android.Runtime.JNIEnv.SetField(searchEditText.Handle, id_otroFIELD, 0);
            }
            catch (Exception e)
            {

            }

            if (searchEditText != null)
            {
                ShowKeyboard(searchEditText);
                searchEditText.SetOnKeyListener(new OnEnterKeyListener(Activity, () =>
                {
                    // Empty search text does not run the search.
                    if (!string.IsNullOrEmpty(ViewModel.SearchText))
                        ViewModel.SearchCommand?.Execute();
                }));
            }

            var appCompatActivity = Activity as AppCompatActivity;
            var actionbar = appCompatActivity.SupportActionBar;
            actionbar.CustomView = searchView;

            // Restores the search display when the view is rebuilt during a search.
            if (searching)
            {
                actionbar?.SetDisplayShowTitleEnabled(false);
                actionbar?.SetDisplayShowCustomEnabled(true);
            }
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.helpTopicsMenu, menu);

            searchItem = menu.FindItem(Resource.Id.search);
            closeItem = menu.FindItem(Resource.Id.close);

            // New menu items start in their XML state, so a running search must hide search and
            // show close again.
            if (searching)
            {
                closeItem.SetVisible(true);
                searchItem.SetVisible(false);
            }

            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var appCompatActivity = Activity as AppCompatActivity;
            var actionbar = appCompatActivity?.SupportActionBar;

            switch (item.ItemId)
            {
                case Resource.Id.close:
                    // Closing runs CancelSearchCommand, swaps the items back, shows the title
                    // again and clears the text in both the box and the view model.
                    searching = false;
                    {
                        ViewModel.CancelSearchCommand?.Execute();
                        closeItem.SetVisible(false);
                        searchItem.SetVisible(true);

                        actionbar?.SetDisplayShowTitleEnabled(true);
                        actionbar?.SetDisplayShowCustomEnabled(false);

                        if (searchEditText != null)
                        {
                            searchEditText.Text = string.Empty;
                        }

                        ViewModel.SearchText = string.Empty;

                        HideKeyboard();
                    }
                    break;
                case Resource.Id.search:
                    searching = true;
                    {
                        ViewModel.ShowSearchCommand?.Execute();
                        closeItem.SetVisible(true);
                        searchItem.SetVisible(false);

                        actionbar?.SetDisplayShowTitleEnabled(false);
                        actionbar?.SetDisplayShowCustomEnabled(true);

                        // Focus first so the keyboard opens on the search box.
                        searchEditText?.RequestFocus();

                        ShowKeyboard(searchEditText);
                    }
                    break;
            }

            // Both cases still fall through to the base handler, whose result is returned.
            return base.OnOptionsItemSelected(item);
        }

        public override void OnResume()
        {
            base.OnResume();

            ShowSupportActionBar();
        }

        public override void OnPause()
        {
            base.OnPause();

            var appCompatActivity = Activity as AppCompatActivity;
            var actionbar = appCompatActivity?.SupportActionBar;

            actionbar?.SetDisplayShowTitleEnabled(true);
            actionbar?.SetDisplayShowCustomEnabled(false);

            // Null-conditional because the menu may not have been created yet.
            closeItem?.SetVisible(false);
            searchItem?.SetVisible(true);

            HideKeyboard();
        }
    }
}
