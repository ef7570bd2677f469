using System;
using Android.App;
using Android.Runtime;
using MvvmCross.Droid.Support.V7.AppCompat;
using Norvarel.Core;

namespace Norvarel.Droid.Phone
{
    /// <summary>
    /// The application object: names the setup that the splash screen runs.
    /// </summary>
    [Application(Label = "@string/app_name", Icon = "@drawable/icon", Theme = "@style/AppTheme")]
    public class MainApplication : MvxAppCompatApplication<Setup, App>
    {
        public MainApplication()
        {
        }

        public MainApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
