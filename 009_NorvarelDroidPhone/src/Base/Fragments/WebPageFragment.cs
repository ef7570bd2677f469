using System.ComponentModel;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Droid.Phone.Base.Fragments
{
    /// <summary>
    /// A tab that shows its view model's web page: the page loads when the view is made and
    /// whenever Url changes, and the view model hears when it has finished.
    /// </summary>
    public abstract class WebPageFragment<TViewModel> : CommonFragment<TViewModel> where TViewModel : BaseViewModel
    {
        /// <summary>
        /// Set in OnViewCreated and used later by the change handler to reload.
        /// </summary>
        WebView webView;

        protected WebPageFragment() : base(Resource.Layout.fragment_web_page)
        {
        }

        /// <summary>
        /// Besides the first load, a reload happens only when the view model raises a change named
        /// "Url".
        /// </summary>
        protected abstract string Url { get; }

        protected abstract void LoadFinished();

        /// <summary>
        /// Turns on JavaScript, installs PageClient, subscribes to the view model's changes and
        /// loads Url when it is not empty. A null or empty Url loads nothing until a later change.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            webView = view.FindViewById<WebView>(Resource.Id.web_view);
            webView.Settings.JavaScriptEnabled = true;
            webView.SetWebViewClient(new PageClient(this));
            // Subscribed once per view and removed in OnDestroyView, so a recreated view never
            // gets a second handler.
            ViewModel.PropertyChanged += ViewModelPropertyChanged;
            if (!string.IsNullOrEmpty(Url))
                webView.LoadUrl(Url);
        }

        public override void OnResume()
        {
            base.OnResume();

            Title = ViewModel.Title;
            ShowSupportActionBar();
        }

        /// <summary>
        /// Unsubscribes here, the counterpart of OnViewCreated, so a destroyed view's WebView no
        /// longer receives loads.
        /// </summary>
        public override void OnDestroyView()
        {
            ViewModel.PropertyChanged -= ViewModelPropertyChanged;
            base.OnDestroyView();
        }

        void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Url" && !string.IsNullOrEmpty(Url))
                Activity.RunOnUiThread(() => webView.LoadUrl(Url));
        }

        /// <summary>
        /// Passes every finished page to the fragment's LoadFinished.
        /// </summary>
        class PageClient : WebViewClient
        {
            readonly WebPageFragment<TViewModel> _fragment;

            public PageClient(WebPageFragment<TViewModel> fragment) => _fragment = fragment;

            public override void OnPageFinished(WebView view, string url) => _fragment.LoadFinished();
        }
    }
}
