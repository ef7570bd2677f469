/*
 * Edits the general profile settings. The gender and birthday rows open a choice dialog and a date
 * picker, and a binding shows the current gender in its TextView. Click handlers attached in
 * OnCreateView are held in views and detached in OnDestroyView. Picking a gender writes
 * SelectedGender and runs SetGenderCommand, while picking a date writes Birthday directly.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ValueConverters;
using Norvarel.Core.ViewModels.Profile.Settings;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Profile.Settings
{
    public class ProfileSettingsGeneralFragment : CommonFragment<ProfileSettingsGeneralViewModel>
    {
        /// <summary>
        /// Slot 0 holds the gender row and slot 1 the birthday row, so OnDestroyView can detach the
        /// matching handler from each.
        /// </summary>
        View[] views = new View[2];

        public ProfileSettingsGeneralFragment() : base(Droid.Resource.Layout.profile_settings_general)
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

            (views[0] = view.FindViewById(Droid.Resource.Id.profile_settings_gender)).Click += GenderClicked;
            (views[1] = view.FindViewById(Droid.Resource.Id.profile_settings_birthday)).Click += BirthdayClicked;

            var genderTextView = view.FindViewById<TextView>(Droid.Resource.Id.profile_settings_gender_text); ;

            var set = this.CreateBindingSet<ProfileSettingsGeneralFragment, ProfileSettingsGeneralViewModel>();
            // The StringFormat conversion shows the gender unchanged when it is a non-empty
            // string. It shows ProfileResources.NotSelected for null, empty or non-string values.
            set.Bind(genderTextView).For(v => v.Text).To(vm => vm.Gender).WithConversion("StringFormat", new StringFormatParameter()
            {
                StringFormat = (obj) =>
                {
                    if (obj is string gender && !string.IsNullOrEmpty(gender))
                        return gender;
                    else
                        return ProfileResources.NotSelected;
                }
            });
            // Apply is needed for the bindings declared on the set to take effect.
            set.Apply();

            return view;
        }

        public override void OnDestroyView()
        {
            if (views[0] != null)
            {
                views[0].Click -= GenderClicked;
                views[0] = null;
            }
            if (views[1] != null)
            {
                views[1].Click -= BirthdayClicked;
                views[1] = null;
            }
            base.OnDestroyView();
        }

        private void GenderClicked(object sender, EventArgs ev)
        {
            var items = ViewModel.GenderItems;
            // Preselects the current gender. When it is not among GenderItems, for example a null
            // gender giving -1, the first item is checked instead.
            var checkedItem = ViewModel.GenderItems.FindIndex(s => s == ViewModel.Gender);
            if (checkedItem < 0)
                checkedItem = 0;

            Context.ShowAlertDialog(items, checkedItem, GenderSelected, null);
            HideKeyboard();
        }

        private void GenderSelected(object sender, DialogClickEventArgs ev)
        {
            // The chosen index is read from the dialog's list, so sender must be the support
            // AlertDialog. That index then picks the value out of GenderItems.
            var selectedItem = (sender as Android.Support.V7.App.AlertDialog).ListView.CheckedItemPosition;
            ViewModel.SelectedGender = ViewModel.GenderItems[selectedItem];
            ViewModel.SetGenderCommand?.Execute();
        }

        private void BirthdayClicked(object sender, EventArgs ev)
        {
            var now = DateTime.Now;
            var nowNullable = ViewModel.Birthday;
            if (nowNullable != null)
                now = nowNullable.Value;

            // The picker starts from the stored birthday, or from today when none is set.
            // DatePickerDialog counts months from 0, so 15 March 2000 opens as year 2000, month 2,
            // day 15.
            var dateDialog = new DatePickerDialog(Context, Droid.Resource.Style.DatePickerTheme, DateSet, now.Year, now.Month - 1, now.Day);
            // Dates later than the current moment cannot be picked.
            dateDialog.DatePicker.MaxDate = DateTime.Now.ToCalendar().TimeInMillis;

            dateDialog.Show();
            HideKeyboard();
        }

        private void DateSet(object sender, DatePickerDialog.DateSetEventArgs ev)
        {
            ViewModel.Birthday = ev.Date;
        }
    }
}
