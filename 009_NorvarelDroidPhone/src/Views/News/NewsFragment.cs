/*
 * Shows the news list for the selected team and lets the user swap the support action bar's title
 * for a search box. A searching flag ties the steps together. The menu handler sets or clears it,
 * and OnViewCreated and OnCreateOptionsMenu read it to bring search mode back when the view or
 * menu is rebuilt. The search box sits in a custom action bar view inflated through the fragment's
 * binding context, and pressing Enter in it runs SearchCommand. OnPause puts the bar and menu
 * items back to their non-search state and hides the keyboard, but leaves the flag unchanged.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Norvarel.Core.ViewModels.News;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Base.Listeners;

namespace Norvarel.Droid.Phone.Views.News
{
    public class NewsFragment : TeamSelectionFragment<NewsViewModel>
    {
        /// <summary>
        /// Cached in OnCreateOptionsMenu. The menu handler and OnPause toggle their visibility
        /// directly.
        /// </summary>
        IMenuItem searchItem;
        IMenuItem filterItem;
        IMenuItem closeItem;
        EditText searchEditText;

        /// <summary>
        /// True while the search box replaces the title. Read whenever the view or menu is rebuilt.
        /// </summary>
        bool searching = false;

        public NewsFragment()
            : base(Resource.Layout.fragment_news)
        {
            // Without this, OnCreateOptionsMenu is never called and the search, filter and close
            // items never appear.
            HasOptionsMenu = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;
            var newsList = view.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.news_list);
            newsList.Adapter = new RefreshAdapter(BindingContext, ViewModel);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // BindingInflate ties bindings in custom_action_bar to this fragment's view model. The
            // view is always set as the bar's custom view, but it is only shown when search mode
            // is on.
            var cv = this.BindingInflate(Resource.Layout.custom_action_bar, null, false);
            searchEditText = cv.FindViewById<EditText>(Resource.Id.search_edit_text);

            try
            {
                // Writes 0 into TextView's private mCursorDrawableRes field through JNI. The empty
                // catch lets view setup go on if the field cannot be found or the edit text is
                // missing.
                var editor_class = Android.Runtime.JNIEnv.FindClass(typeof(Android.Widget.TextView));
                var mCursorDrawableResField = Android.Runtime.JNIEnv.GetFieldID(editor_class, "mCursorDrawableRes", "I");
                Android.Runtime.JNIEnv.SetField(searchEditText.Handle, mCursorDrawableResField, 0);
            }
            catch { }

            if (searchEditText != null)
            {
                ShowKeyboard(searchEditText);

                // Enter runs the search only when SearchText is non-empty, so an empty box never
                // searches. Clearing goes through the close item instead.
                searchEditText.SetOnKeyListener(new OnEnterKeyListener(Activity, () =>
                {
                    if (!string.IsNullOrEmpty(ViewModel.SearchText))
                    {
                        ViewModel.SearchCommand?.Execute();
                    }
                }));
            }


            var actionbar = (Activity as Android.Support.V7.App.AppCompatActivity).SupportActionBar;

            actionbar.CustomView = cv;

            // Brings search mode back when the view is recreated while searching is still true.
            if (searching)
            {
                actionbar?.SetDisplayShowTitleEnabled(false);
                actionbar?.SetDisplayShowCustomEnabled(true);
            }
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            inflater.Inflate(Resource.Menu.search_filter_menu, menu);
            searchItem = menu.FindItem(Resource.Id.menu_search);
            filterItem = menu.FindItem(Resource.Id.menu_filter);
            closeItem = menu.FindItem(Resource.Id.close_button);

            // Same restore for the menu: in search mode only the close item is visible.
            if (searching)
            {
                closeItem.SetVisible(true);
                searchItem.SetVisible(false);
                filterItem.SetVisible(false);
            }

            base.OnCreateOptionsMenu(menu, inflater);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var actionbar = (Activity as Android.Support.V7.App.AppCompatActivity)?.SupportActionBar;

            switch (item.ItemId)
            {
                case Resource.Id.menu_filter:
                    ViewModel.GoToFiltersCommand?.Execute();
                    break;

                // Leaving search brings the title back and empties both the box and SearchText.
                // SearchCommand then runs once with the empty text.
                case Resource.Id.close_button:
                    {
                        searching = false;
                        closeItem.SetVisible(false);
                        searchItem.SetVisible(true);
                        filterItem.SetVisible(true);
                        actionbar?.SetDisplayShowTitleEnabled(true);
                        actionbar?.SetDisplayShowCustomEnabled(false);
                        if (searchEditText != null) searchEditText.Text = string.Empty;
                        ViewModel.SearchText = string.Empty;
                        ViewModel.SearchCommand?.Execute();

                        HideKeyboard();
                    }
                    break;

                case Resource.Id.menu_search:
                    {
                        // Reports the news.search analytics event before switching to search mode.
                        YandexMetricaPCL.YandexMetrica.Implementation.ReportEvent("news.search");

                        searching = true;
                        closeItem.SetVisible(true);
                        searchItem.SetVisible(false);
                        filterItem.SetVisible(false);
                        actionbar?.SetDisplayShowTitleEnabled(false);
                        actionbar?.SetDisplayShowCustomEnabled(true);
                        // Focus is requested before ShowKeyboard so the keyboard opens for the
                        // search box.
                        searchEditText?.RequestFocus();
                        ShowKeyboard(searchEditText);
                    }
                    break;
            }

            // Every case ends here, so the base handler's result is returned even for items
            // handled above.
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

            // Resets the shared action bar so the next screen gets its title back. The
            // null-conditional calls cover a missing activity or a menu that was not created yet.
            var actionbar = (Activity as Android.Support.V7.App.AppCompatActivity)?.SupportActionBar;
            actionbar?.SetDisplayShowTitleEnabled(true);
            actionbar?.SetDisplayShowCustomEnabled(false);
            closeItem?.SetVisible(false);
            searchItem?.SetVisible(true);
            filterItem?.SetVisible(true);

            HideKeyboard();
        }

    }
}
