/*
 * WebView that enables JavaScript and installs its own chrome client when constructed. Setting
 * VideoUrl loads the page. When the page asks for full screen or leaves it, the chrome client
 * calls the OnShowCustomView or OnHideCustomView action that the host has assigned. HideCustomView
 * lets the host run the same hide action itself.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Webkit;

namespace Norvarel.Droid.Phone.Controls
{
    /// <summary>
    /// A web view that plays a video page and hands its full-screen view to the activity through
    /// OnShowCustomView and OnHideCustomView.
    /// </summary>
    public class VideoWebView : WebView
    {
        string _videoUrl;

        public VideoWebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Settings.JavaScriptEnabled = true;
            SetWebChromeClient(new VideoChromeClient(this));
        }

        public Action<View, WebChromeClient.ICustomViewCallback> OnShowCustomView { get; set; }

        public Action OnHideCustomView { get; set; }

        /// <summary>
        /// Stores any value, including null, but loads only a non-empty one. Setting the same URL
        /// again reloads it, because there is no equality check.
        /// </summary>
        public string VideoUrl
        {
            get => _videoUrl;
            set
            {
                _videoUrl = value;
                if (!string.IsNullOrEmpty(value))
                    LoadUrl(value);
            }
        }

        /// <summary>
        /// Runs the same action as a page-requested hide, so the host handles both cases in one
        /// place.
        /// </summary>
        public void HideCustomView() => OnHideCustomView?.Invoke();

        class VideoChromeClient(VideoWebView webView) : WebChromeClient
        {
            /// <summary>
            /// If no action is set, the request is ignored.
            /// </summary>
            public override void OnShowCustomView(View view, ICustomViewCallback callback)
                => webView.OnShowCustomView?.Invoke(view, callback);

            public override void OnHideCustomView() => webView.OnHideCustomView?.Invoke();
        }
    }
}
