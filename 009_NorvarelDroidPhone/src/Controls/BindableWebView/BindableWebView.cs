using Android.Content;
using Android.Util;
using Android.Webkit;

namespace Norvarel.Droid.Phone.Controls.BindableWebView
{
    /// <summary>
    /// A web view whose bound Text is shown as an HTML page.
    /// </summary>
    public class BindableWebView : WebView
    {
        string _text;

        public BindableWebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Text
        {
            get => _text;
            set
            {
                _text = value;
                LoadData(value ?? string.Empty, "text/html; charset=utf-8", "UTF-8");
            }
        }
    }
}
