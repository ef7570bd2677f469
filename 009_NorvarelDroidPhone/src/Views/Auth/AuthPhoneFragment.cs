/*
 * Phone-number step of sign-in, bound to its view model through the common fragment base. Tapping
 * the code container focuses the number field and opens a single-choice dialog of phone codes with
 * the current code checked. It then hides the keyboard. Choosing an item writes the code back to
 * the view model and runs its select command. The click handler is attached when the view is
 * created and detached when it is destroyed.
 */
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;
using System;

namespace Norvarel.Droid.Phone.Views.Auth
{
    /// <summary>
    /// Shown as a fragment inside the activity that hosts AuthViewModel.
    /// </summary>
    [MvxFragmentPresentationAttribute(typeof(AuthViewModel))]
    public class AuthPhoneFragment : CommonFragment<AuthPhoneViewModel>
    {
        public AuthPhoneFragment() : base(Resource.Layout.fragment_auth_phone) { }

        private View _phoneCodeView;

        private TextInputEditText _phoneCodeEditText;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            // The title is read from the view model once the base has created the view.
            Title = ViewModel.Title;

            _phoneCodeView = view.FindViewById<View>(Resource.Id.auth_phone_code_container);
            _phoneCodeView.Click += CodeClicked;

            _phoneCodeEditText = view.FindViewById<TextInputEditText>(Resource.Id.auth_phone_code_edit_text);

            return view;
        }

        public override void OnDestroyView()
        {
            // The null check covers teardown when no view was created. Clearing the field makes a
            // second call do nothing.
            if (_phoneCodeView != null)
            {
                _phoneCodeView.Click -= CodeClicked;
                _phoneCodeView = null;
            }

            base.OnDestroyView();
        }

        private void CodeClicked(object sender, EventArgs ev)
        {
            _phoneCodeEditText?.RequestFocus();

            var currentCode = ViewModel.SelectedPhoneCode;
            // With no code selected the index stays 0, the first code. A selected code that is not
            // in the list gives -1 from FindIndex.
            var currentCodeIndex = 0;
            if (currentCode != null)
                currentCodeIndex = ViewModel.PhoneCodes.FindIndex(s => s == currentCode);

            var dislpayedItems = ViewModel.PhoneCodes;

            Context.ShowAlertDialog(dislpayedItems, currentCodeIndex, CodeSelected, null);

            // The keyboard is hidden after the dialog opens, since focusing the number field just
            // above may have raised it.
            HideKeyboard();
        }

        private void CodeSelected(object sender, Android.Content.DialogClickEventArgs ev)
        {
            // The sender is the dialog. Its list view's checked position is the chosen item, used
            // as an index into the same PhoneCodes list the dialog was given.
            var listView = (sender as AlertDialog).ListView;
            var selectedItemIndex = listView.CheckedItemPosition;

            // The code is stored before the command runs, so the command sees the new selection.
            ViewModel.SelectedPhoneCode = ViewModel.PhoneCodes[selectedItemIndex];
            ViewModel.SelectPhoneCodeCommand.Execute(null);
        }
    }
}
