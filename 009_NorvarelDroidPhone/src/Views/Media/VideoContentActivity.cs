/*
 * Plays a video in a landscape activity: the URL arrives as the VIDEO_URL intent extra and is
 * handed to a VideoWebView. When the web content asks for full screen, the web view calls
 * OnShowCustomView, which adds the supplied view straight to the window manager and hides the
 * system bars. OnHideCustomView reverses this and tells the web content the view is gone. Back
 * first leaves full screen, then closes the activity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.Support.V7.App;
using Norvarel.Droid.Phone.Controls;
using System;

namespace Norvarel.Droid.Phone.Views.Media
{
    /// <summary>
    /// The activity handles orientation and screen-size changes itself, so rotation does not
    /// recreate it and the web view and any full-screen view survive.
    /// </summary>
    [Activity(LaunchMode = Android.Content.PM.LaunchMode.SingleTask, Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.SensorLandscape, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class VideoContentActivity : AppCompatActivity
    {
        /// <summary>
        /// Set to the web view's HideCustomView in InitWebView; OnBackPressed uses it to leave full
        /// screen.
        /// </summary>
        private Action HideCustomView;
        private WebChromeClient.ICustomViewCallback customViewCallback;
        private View customView;
        private VideoWebView _webView;

        public const string VIDEO_URL = "VIDEO_URL";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.video_content_layout);

            var urlVideo = Intent.GetStringExtra(VIDEO_URL);
            _webView = FindViewById<VideoWebView>(Resource.Id.webViewPlayer);
            var _webPlayerLayoutParams = (FrameLayout.LayoutParams)_webView.LayoutParameters;
            _webView.LayoutParameters = _webPlayerLayoutParams;
            InitWebView(urlVideo, _webView);
        }
        private int GetStatusBarHeight()
        {
            var result = 0;
            int resourceId = Resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (resourceId > 0)
            {
                result = Resources.GetDimensionPixelSize(resourceId);
            }
            return result;
        }
        private void InitWebView(string videoUrl, VideoWebView webView)
        {
            webView.OnShowCustomView = OnShowCustomView;
            webView.OnHideCustomView = OnHideCustomView;
            webView.VideoUrl = videoUrl;

            HideCustomView = webView.HideCustomView;
        }

        void OnShowCustomView(View view, WebChromeClient.ICustomViewCallback callback)
        {

            // Allows one full-screen view at a time: a second request is declined at once by
            // reporting it hidden.
            if (customView != null)
            {
                callback.OnCustomViewHidden();
                return;
            }
            customView = view;

            IWindowManager wm = WindowManager;
            // A width and height of -1 mean match parent, so the view covers the whole window from
            // the top-left corner.
            WindowManagerLayoutParams p = new WindowManagerLayoutParams
            {
                Gravity = GravityFlags.Top | GravityFlags.Left,
                X = 0,
                Y = 0,
                Height = -1,
                Width = -1,
                WindowAnimations = 0 // for custom animations referenced as @style/animation-name
            };

            Window currentWindow = Window;
            currentWindow.AddFlags(Android.Views.WindowManagerFlags.Fullscreen);
            currentWindow.ClearFlags(Android.Views.WindowManagerFlags.ForceNotFullscreen);
            // Low-profile is set first and FullScreen then ORs its flags into the current value,
            // so all of these flags end up applied.
            currentWindow.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LowProfile;

            FullScreen();
            wm.AddView(customView, p);
            customViewCallback = callback;
        }

        void OnHideCustomView()
        {
            // Returns early when no view is shown or the view is no longer attached to a window.
            if (customView == null || customView.WindowToken == null)
                return;
            customView.Visibility = ViewStates.Gone;

            //restore status bar and clear screen flags
            Window.ClearFlags(WindowManagerFlags.Fullscreen);
            Window.AddFlags(WindowManagerFlags.ForceNotFullscreen);
            // Zero clears every system UI flag set by OnShowCustomView and FullScreen.
            Window.DecorView.SystemUiVisibility = 0;

            //remove custom view from Window
            IWindowManager wm = WindowManager;
            wm.RemoveView(customView);
            // Tells the web content its view was dismissed. Clearing customView afterwards lets
            // the next OnShowCustomView request through.
            customViewCallback.OnCustomViewHidden();
            customView = null;
        }
        void FullScreen()
        {
            View decorView = Window.DecorView;
            var uiOptions = (int)decorView.SystemUiVisibility;
            var newUiOptions = uiOptions;
            newUiOptions |= (int)SystemUiFlags.Fullscreen;
            newUiOptions |= (int)SystemUiFlags.HideNavigation;
            newUiOptions |= (int)SystemUiFlags.Immersive;
            decorView.SystemUiVisibility = (StatusBarVisibility)newUiOptions;
        }
        private bool InCustomView()
        {
            return (customView != null);
        }

        public override void OnBackPressed()
        {
            if (InCustomView())
            {
                HideCustomView?.Invoke();
            }
            // The activity finishes whether or not a full-screen view was open.
            Finish();
        }

        protected override void OnDestroy()
        {
            // Replaces the page with a blank one before teardown, so the video content is
            // unloaded.
            _webView?.LoadUrl("about:blank");
            base.OnDestroy();
        }

    }
}
