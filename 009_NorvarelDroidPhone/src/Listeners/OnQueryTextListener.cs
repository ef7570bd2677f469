/*
 * Adapts two C# callbacks to SearchView's Java query-text listener; Java.Lang.Object provides the
 * JNI peer that lets Android call back into it.
 */
using System;
using Android.Support.V7.Widget;

namespace Norvarel.Droid.Phone.Listeners
{
    public class OnQueryTextListener : Java.Lang.Object, SearchView.IOnQueryTextListener
    {
        private readonly Func<string, bool> onQueryTextSubmited;
        private readonly Func<string, bool> onQueryTextChanged;

        /// <summary>
        /// The submit callback is invoked without a null check, so it must be supplied; the change
        /// callback is optional.
        /// </summary>
        public OnQueryTextListener(Func<string, bool> onQueryTextSubmited, Func<string, bool> onQueryTextChanged = null)
        {
            this.onQueryTextSubmited = onQueryTextSubmited;
            this.onQueryTextChanged = onQueryTextChanged;
        }

        public bool OnQueryTextChange(string newText)
        {
            // Without a change callback this returns true, telling SearchView the change is
            // handled.
            return onQueryTextChanged?.Invoke(newText) ?? true;
        }

        public bool OnQueryTextSubmit(string query)
        {
            return onQueryTextSubmited(query);
        }
    }
}
