/*
 * Shows the menu screen with a programs list, a list backed by the view model through a refresh
 * adapter, and a search mode in the action bar. The searching flag decides whether the bar shows
 * the title or the bound search field, and which of the search and close menu items is visible.
 * The search and close items switch the flag and run the view model's show and cancel commands.
 * OnPause returns the bar and items to their normal state without clearing the flag, so OnResume
 * can bring the search field back.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Norvarel.Core.ViewModels.Menu;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Base.Listeners;

namespace Norvarel.Droid.Phone.Views.Menu
{
    [Register("norvarel.droid.phone.views.menu.MenuFragment")]
    public class MenuFragment : TeamSelectionFragment<MenuViewModel>
    {
		private IMenuItem searchItem;
		private IMenuItem closeItem;
		private EditText searchEditText;
        /// <summary>
        /// A fragment field rather than view state, so it outlives view recreation; OnViewCreated,
        /// OnCreateOptionsMenu and OnResume all read it.
        /// </summary>
        private bool searching;

		public MenuFragment() : base(Resource.Layout.fragment_menu)
        {
			HasOptionsMenu = true;
        }

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

			Title = ViewModel.Title;

            view.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.rv_programs).Adapter = new MenuItemsAdapter(BindingContext, Resource.Layout.list_cell_programs_menu, footerLayout: -1);
            view.FindViewById<MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView>(Resource.Id.rv_more).Adapter = new RefreshAdapter(BindingContext, ViewModel);

            return view;
        }

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

            // BindingInflate binds the search layout against this fragment's binding context,
            // which is how the typed text reaches ViewModel.SearchText.
            var searchView = this.BindingInflate(Resource.Layout.view_search, null, false);

            searchEditText = searchView.FindViewById<EditText>(Resource.Id.search_edit_text);

			// Sets TextView's private cursor-drawable field to 0 through JNI; any failure, such as
			// the field not existing on the running platform, is swallowed and the default cursor
			// stays.
			try
			{
                var textViewClass = JNIEnv.FindClass(typeof(TextView));
                var mCursorDrawableResField = JNIEnv.GetFieldID(textViewClass, "mCursorDrawableRes", "I");
                JNIEnv.SetField(searchEditText.Handle, mCursorDrawableResField, 0);
			}
			catch
			{
			}

			if (searchEditText != null)
			{
                ShowKeyboard(searchEditText);
				// Pressing Enter runs the search only when SearchText is non-empty; with empty
				// text nothing happens.
				searchEditText.SetOnKeyListener(new OnEnterKeyListener(Activity, () =>
					{
						if (!string.IsNullOrEmpty(ViewModel.SearchText))
						{
							ViewModel.SearchCommand?.Execute(null);
						}
					}));
			}

			global::Android.Support.V7.App.ActionBar supportActionbar = (Activity as AppCompatActivity).SupportActionBar;
			// The search view is always set as the custom view; it shows only when custom display
			// is enabled, as it is here while searching, unless the Menu is hidden (OnResume does
			// it when it is shown again).
			supportActionbar.CustomView = searchView;

            if (searching && !IsHidden)
		    {
				supportActionbar?.SetDisplayShowTitleEnabled(false);
				supportActionbar?.SetDisplayShowCustomEnabled(true);
		    }
		}

		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			inflater.Inflate(Resource.Menu.menu_search, menu);
			searchItem = menu.FindItem(Resource.Id.action_search);
			closeItem = menu.FindItem(Resource.Id.action_close);

			// When the menu is rebuilt during a search, the close item shows in place of the
			// search item, matching the bar.
			if (searching)
			{
				closeItem.SetVisible(true);
				searchItem.SetVisible(false);
			}

			base.OnCreateOptionsMenu(menu, inflater);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			var supportActionbar = (Activity as AppCompatActivity)?.SupportActionBar;

			switch (item.ItemId)
			{
				case Resource.Id.action_close:
					{
						searching = false;

						ViewModel.CancelSearchCommand?.Execute();

						closeItem.SetVisible(false);
						searchItem.SetVisible(true);
						supportActionbar?.SetDisplayShowTitleEnabled(true);
						supportActionbar?.SetDisplayShowCustomEnabled(false);

						if (searchEditText != null)
						{
							searchEditText.Text = string.Empty;
						}
						// The view model's text is cleared as well, since the field may be null
						// and its binding would then not reach the view model.
						ViewModel.SearchText = string.Empty;

						HideKeyboard();
					}
					break;

				case Resource.Id.action_search:
					{
						searching = true;

						// Entering search mode shows the close item, switches the bar to the
						// search field, then focuses it and raises the keyboard.
						ViewModel.ShowSearchCommand?.Execute();

						closeItem.SetVisible(true);
						searchItem.SetVisible(false);

						supportActionbar?.SetDisplayShowTitleEnabled(false);
						supportActionbar?.SetDisplayShowCustomEnabled(true);

						searchEditText?.RequestFocus();
                        ShowKeyboard(searchEditText);
					}
					break;
			}

			return base.OnOptionsItemSelected(item);
		}

        public override void OnResume()
        {
            base.OnResume();

			ShowSupportActionBar();

			// Shown again while searching, the bar shows the search field, as when the view is made.
			if (searching)
			{
				var supportActionbar = (Activity as AppCompatActivity)?.SupportActionBar;
				supportActionbar?.SetDisplayShowTitleEnabled(false);
				supportActionbar?.SetDisplayShowCustomEnabled(true);
			}
        }

		/// <summary>
		/// The searching flag is left as it is, so OnResume can restore the search field; only the
		/// bar, the items and the keyboard are reset.
		/// </summary>
		public override void OnPause()
		{
			base.OnPause();

			var supportActionbar = (Activity as AppCompatActivity)?.SupportActionBar;
			supportActionbar?.SetDisplayShowTitleEnabled(true);
			supportActionbar?.SetDisplayShowCustomEnabled(false);

			closeItem?.SetVisible(false);
			searchItem?.SetVisible(true);

			HideKeyboard();
		}
	}
}
