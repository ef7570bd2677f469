/*
 * Wraps an Action as an Android click listener, so a lambda can be used where
 * View.IOnClickListener is required.
 */
using Android.Views;
using Android.Widget;
using System;

namespace Norvarel.Droid.Phone.Listeners
{
    public class SavedSearchQueryListener : Java.Lang.Object, View.IOnClickListener
    {
        private readonly Action<View> onClick;

        public SavedSearchQueryListener(Action<View> onClick)
        {
            this.onClick = onClick;
        }

        public void OnClick(View view)
        {
            // A null action makes clicks do nothing.
            onClick?.Invoke(view);
        }
    }
}
