/*
 * Lets the user search for a city. OnCreateView finds the SearchView, sets its hint, wires the
 * submit and text-change handlers and recolours its inner text field, and OnDestroyView detaches
 * the handlers again. Each text change is copied into ViewModel.SearchText, while a submit runs
 * SearchCommand, clears focus and hides the keyboard.
 */
using System;
using Android.OS;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.ViewModels.Profile.Settings;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Settings
{
    public class ProfileSettingsCityFragment : CommonFragment<ProfileSettingsCityViewModel>
    {
        /// <summary>
        /// Kept so that OnDestroyView can detach the same handlers OnCreateView attached. It stays
        /// null if no view was ever created.
        /// </summary>
        SearchView searchView;

        public ProfileSettingsCityFragment() : base(Droid.Resource.Layout.profile_settings_city)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            searchView = view.FindViewById<SearchView>(Droid.Resource.Id.profile_settings_city_searchview);
            searchView.SetQueryHint(GlobalResources.SearchBarPlaceholder);
            searchView.QueryTextSubmit += OnSubmitSearching;
            searchView.QueryTextChange += OnQueryTextChanged;

            // The inner text field is found by walking the SearchView's children. When none is
            // found, the colour and hint settings below are skipped.
            var searchEditText = FindEditText(searchView);
            if (searchEditText != null)
            {
                var textColorId = ContextCompat.GetColor(Context, Droid.Resource.Color.white);
                searchEditText.SetTextColor(new Android.Graphics.Color(textColorId));
                var hintTextColorId = ContextCompat.GetColor(Context, Droid.Resource.Color.gray);
                searchEditText.SetHintTextColor(new Android.Graphics.Color(hintTextColorId));

                searchEditText.Hint = GlobalResources.SearchBarPlaceholder;
            }

            return view;
        }

        public override void OnDestroyView()
        {
            // Detaching the handlers stops the old SearchView from calling into this fragment once
            // its view is gone.
            if (searchView != null)
            {
                searchView.QueryTextSubmit -= OnSubmitSearching;
                searchView.QueryTextChange -= OnQueryTextChanged;
            }

            base.OnDestroyView();
        }

        public override void OnPause()
        {
            // The keyboard is hidden on every pause, including when no search was submitted.
            HideKeyboard();
            base.OnPause();
        }

        private void OnSubmitSearching(object sender, EventArgs ev)
        {
            ViewModel.SearchCommand.Execute();
            searchView.ClearFocus();
            HideKeyboard();
        }

        private void OnQueryTextChanged(object sender, SearchView.QueryTextChangeEventArgs ev)
        {
            ViewModel.SearchText = ev.NewText;
        }

        /// <summary>
        /// Searches children in order. An EditText at this level is returned at once, but the first
        /// child that is a ViewGroup ends the loop, and that child's recursive result is returned,
        /// null included. Later siblings are then not visited.
        /// </summary>
        private static EditText FindEditText(ViewGroup viewGroup)
        {
            for (int i = 0; i < viewGroup.ChildCount; i++)
            {
                var child = viewGroup.GetChildAt(i);

                if (child is EditText editText)
                    return editText;

                if (child is ViewGroup childGroup)
                    return FindEditText(childGroup);
            }

            return null;
        }
    }
}
