/*
 * Contract for a fragment's title, ordering value and back-press handling.
 */
using Android.Views;

namespace Norvarel.Droid.Phone.Base.Fragments
{
    interface ICommonFragment
    {
        string Title { get; set; }
        bool OnBackPressed();
        int Order { get; set; }
    }
}
