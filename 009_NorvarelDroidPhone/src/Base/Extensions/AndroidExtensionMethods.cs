/*
 * Extension helpers for Android code. They convert density-independent pixels to screen pixels
 * using the application's display metrics, turn a DateTime into a Java calendar, and build and
 * show a single-choice alert dialog.
 */
using System;
using Android.App;
using Android.Content;
using Android.Support.V7.App;
using Android.Util;
using Norvarel.Core.Resources.Global;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Norvarel.Droid.Phone.Base.Extensions
{
    public static class AndroidExtensionMethods
    {
        /// <summary>
        /// The cast truncates rather than rounds. At density 1.5, 3 dp gives 4.5, which becomes 4.
        /// </summary>
        public static int DpToPx(this float dp)
        {
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, Application.Context.Resources.DisplayMetrics);
        }

        public static float DpToPxF(this float dp)
        {
            return TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, Application.Context.Resources.DisplayMetrics);
        }

        public static int DpToPx(this int dp)
        {
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, Application.Context.Resources.DisplayMetrics);
        }

        public static Java.Util.Calendar ToCalendar(this DateTime date)
        {
            var ret = Java.Util.Calendar.Instance;
            // Java calendar months are zero-based, so January (Month 1) becomes 0. Set leaves the
            // milliseconds of the current instant in place.
            ret.Set(date.Year, date.Month - 1, date.Day, date.Hour, date.Minute, date.Second);
            return ret;
        }

        public static AlertDialog ShowAlertDialog(this Context context, string[] items, int selectedItem = 0, EventHandler<DialogClickEventArgs> ok = null, EventHandler<DialogClickEventArgs> cancel = null)
        {
            // A negative index is clamped so that the first item starts checked.
            if (selectedItem < 0) selectedItem = 0;
            var builder = new AlertDialog.Builder(context, Resource.Style.SelectDialog);
            // With a null item listener, tapping a row only moves the check mark. It does not call
            // back or close the dialog.
            builder.SetSingleChoiceItems(items, selectedItem, (EventHandler<DialogClickEventArgs>)null);

            builder.SetPositiveButton(GlobalResources.Done, ok);

            builder.SetNegativeButton(GlobalResources.Cancel, cancel);

            // The dialog is shown here and also returned, so the caller can dismiss it or query
            // it.
            var dialog = builder.Create();
            dialog.Show();
            return dialog;
        }
    }
}
