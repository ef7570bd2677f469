/*
 * Key listener that reacts when the Enter key is released. It hides the soft keyboard for the
 * activity's focused window and then runs the supplied callback. Only that key-up event is
 * consumed. Every other key, including the Enter key-down, returns false so the view handles it as
 * usual.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Norvarel.Droid.Phone.Base.Listeners
{
    public class OnEnterKeyListener
        : Java.Lang.Object
            , View.IOnKeyListener
    {
        public Activity Activity { get; }

        public Action OnEnterCallback { get; }

        public OnEnterKeyListener(Activity activity, Action onEnterCallback)
        {
            OnEnterCallback = onEnterCallback;
            Activity = activity;
        }

        protected void HideKeyboard()
        {
            // Nothing is hidden when no view in the activity window has focus, because there is
            // then no window token to pass.
            var imm = (InputMethodManager)Application.Context.GetSystemService(Context.InputMethodService);
            if (imm != null && Activity?.Window?.CurrentFocus?.WindowToken != null)
            {
                imm.HideSoftInputFromWindow(Activity.Window.CurrentFocus.WindowToken, 0);
            }
        }

        public bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            bool result = false;
            if (e.Action == KeyEventActions.Up && keyCode == Keycode.Enter)
            {
                HideKeyboard();
                OnEnterCallback?.Invoke();
                result = true;
            }
            return result;
        }
    }
}
