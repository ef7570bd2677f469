/*
 * Portrait-only MvvmCross splash activity; NoHistory removes it from the back stack once another
 * activity replaces it.
 */
using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Views;

namespace Norvarel.Droid.Phone
{
    [Activity(
        Label = "@string/app_name",
        Icon = "@drawable/icon",
        Theme = "@style/Theme.Splash",
        NoHistory = true,
        ScreenOrientation = ScreenOrientation.Portrait)]
    public class SplashActivity : MvxSplashScreenActivity
    {
    }
}
