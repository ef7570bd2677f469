/*
 * Wraps a managed delegate as a Java click listener, so a lambda can be used where Android expects
 * View.IOnClickListener. A null delegate makes clicks do nothing.
 */
using System;
using Android.Views;
using Java.Lang;

namespace Norvarel.Droid.Phone.Base.Listeners
{
    public class OnClickListener : Java.Lang.Object, View.IOnClickListener
    {
        private readonly Action<View> onClick;
        
        public OnClickListener(Action<View> onClick)
        {
            this.onClick = onClick;
        }
        
        public void OnClick(View v)
        {
            onClick?.Invoke(v);
        }
    }
}
