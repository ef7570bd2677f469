using System;
using Android.Views;

namespace Norvarel.Droid.Phone.Helpers
{
    /// <summary>
    /// Runs the action on any touch of the view, and takes the touch.
    /// </summary>
    public class ColorViewOnTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        readonly Action _onTouch;

        public ColorViewOnTouchListener(Action onTouch)
        {
            _onTouch = onTouch;
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            _onTouch?.Invoke();
            return true;
        }
    }
}
