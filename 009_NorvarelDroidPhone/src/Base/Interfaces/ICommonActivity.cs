/*
 * Declares what shared code needs from a host activity: its fragment manager, root view and active
 * state, plus keyboard control and toasts.
 */
using Android.Views;
using Android.Widget;

namespace Norvarel.Droid.Phone.Base.Interfaces
{
    public interface ICommonActivity
    {
        Android.Support.V4.App.FragmentManager SupportFragmentManager { get; }
        View View { get; }
        bool IsActive { get; }

        void HideKeyboard();
        void ShowKeyboard(View view);
        void ShowToast(string message, ToastLength length = ToastLength.Short);
    }
}
