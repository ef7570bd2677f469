// Plain stand-in for Android's content, OS and web types (Mono.Android), which no registry serves.
using Android.Content.PM;
using Android.Content.Res;
using Android.Database;
using Android.Views;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string InputMethodService = "input_method";

        /// <summary>
        /// A fixed name here; Android returns the running app's package name.
        /// </summary>
        public virtual string PackageName => "com.norvarel";

        public virtual PackageManager PackageManager { get; } = new PackageManager();

        public virtual Resources Resources { get; } = new Resources();

        public virtual AssetManager Assets { get; } = new AssetManager();

        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();

        /// <summary>
        /// Returns this same object; Android returns the application's own context, usually a
        /// different object.
        /// </summary>
        public virtual Context ApplicationContext => this;

        /// <summary>
        /// Only the two names above give a service here, and every other name gives null; Android
        /// serves many more.
        /// </summary>
        public virtual object GetSystemService(string name) => name switch
        {
            LayoutInflaterService => new LayoutInflater(),
            InputMethodService => new Android.Views.InputMethods.InputMethodManager(),
            _ => null
        };
    }

    public class Intent : Java.Lang.Object
    {
        public IDictionary<string, string> Extras { get; } = new Dictionary<string, string>();

        public string Action { get; private set; }

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public const string ActionView = "android.intent.action.VIEW";

        public Android.Net.Uri Data { get; set; }

        public string DataString => Data?.ToString();

        /// <summary>
        /// Puts the class name into Action; Android's constructor sets the target component and
        /// leaves the action unset.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            Action = type.Name;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            Extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => Extras.TryGetValue(name, out var value) ? value : null;

        public override string ToString() => $"{Action} {string.Join(", ", Extras.Select(e => e.Key + "=" + e.Value))}";
    }

    public class ContentResolver : Java.Lang.Object
    {
        public const string SchemeContent = "content";

        /// <summary>
        /// The content providers the system started, by authority.
        /// </summary>
        public static Dictionary<string, ContentProvider> Providers { get; } = new();

        /// <summary>
        /// Starts the providers an app declares, as the system does before its application.
        /// </summary>
        public static void StartProviders(System.Reflection.Assembly app)
        {
            foreach (var type in app.GetTypes())
                foreach (ContentProviderAttribute declared in type.GetCustomAttributes(typeof(ContentProviderAttribute), false))
                {
                    var provider = (ContentProvider)Activator.CreateInstance(type);
                    provider.OnCreate();
                    foreach (var authority in declared.Authorities)
                        Providers[authority] = provider;
                }
        }

        /// <summary>
        /// An authority without a started provider throws KeyNotFoundException here, whereas
        /// Android's query returns null.
        /// </summary>
        public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
            => Providers[uri.Authority].Query(uri, projection, selection, selectionArgs, sortOrder);

        /// <summary>
        /// Does nothing here; Android notifies the observers registered for the uri.
        /// </summary>
        public void NotifyChange(Android.Net.Uri uri, object observer)
        {
        }
    }

    public class ContentValues
    {
    }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }

    public interface IDialogInterface
    {
        void Dismiss();
    }

    public abstract class ContentProvider : Java.Lang.Object
    {
        public Context Context { get; } = new Context();

        public abstract bool OnCreate();
        public abstract ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder);
        public abstract string GetType(Android.Net.Uri uri);
        public abstract Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values);
        public abstract int Delete(Android.Net.Uri uri, string selection, string[] selectionArgs);
        public abstract int Update(Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs);

        public virtual AssetFileDescriptor OpenAssetFile(Android.Net.Uri uri, string mode) => null;
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
        }

        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentProviderAttribute : Attribute
    {
        public ContentProviderAttribute(string[] authorities)
        {
            Authorities = authorities;
        }

        public string[] Authorities { get; }

        public string Name { get; set; }
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string ReadPermission { get; set; }
    }

    public class UriMatcher
    {
        public const int NoMatch = -1;

        private readonly List<(string Authority, string Path, int Code)> _uris = new List<(string, string, int)>();

        /// <summary>
        /// The code is ignored here; Android returns it when the root uri is matched.
        /// </summary>
        public UriMatcher(int code)
        {
        }

        public void AddURI(string authority, string path, int code) => _uris.Add((authority, path, code));

        public int Match(Android.Net.Uri uri)
        {
            foreach (var (authority, path, code) in _uris)
            {
                var pattern = "^" + System.Text.RegularExpressions.Regex.Escape(path ?? string.Empty).Replace("\\*", "[^/]*").Replace("\\#", "[0-9]+") + "$";
                if (uri.Authority == authority && System.Text.RegularExpressions.Regex.IsMatch(uri.Path.TrimStart('/'), pattern))
                    return code;
            }
            return NoMatch;
        }
    }
}

namespace Android.Content.Res
{
    public partial class Resources
    {
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        /// <summary>
        /// Always 0 here; Android returns the dimension's pixel size and throws for an unknown id.
        /// </summary>
        public int GetDimensionPixelSize(int id) => 0;

        /// <summary>
        /// Always 0 here, although Android returns 0 only when no such resource exists.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage) => 0;

        public Android.Graphics.Typeface GetFont(int id) => Android.Graphics.Typeface.Default;
    }

    public class AssetManager
    {
        public AssetFileDescriptor OpenFd(string fileName) => new AssetFileDescriptor();

        /// <summary>
        /// Gives an empty stream for any name; Android opens the asset and throws for a missing
        /// one.
        /// </summary>
        public Stream Open(string fileName) => new MemoryStream();
    }

    public class AssetFileDescriptor
    {
    }
}

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        int Count { get; }
    }

    public class MatrixCursor : Java.Lang.Object, ICursor
    {
        private readonly List<object[]> _rows = new List<object[]>();

        public MatrixCursor(string[] columnNames)
        {
        }

        public int Count => _rows.Count;

        public void AddRow(object[] columnValues) => _rows.Add(columnValues);

        public RowBuilder NewRow()
        {
            var row = new List<object>();
            _rows.Add(null);
            var index = _rows.Count - 1;
            return new RowBuilder(value => { row.Add(value); _rows[index] = row.ToArray(); });
        }

        public void SetNotificationUri(Android.Content.ContentResolver resolver, Android.Net.Uri uri)
        {
        }

        public class RowBuilder(Action<object> add)
        {
            public RowBuilder Add(object value)
            {
                add(value);
                return this;
            }
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly System.Uri _uri;

        private Uri(System.Uri uri)
        {
            _uri = uri;
        }

        public static Uri Parse(string uriString) => new Uri(new System.Uri(uriString, UriKind.RelativeOrAbsolute));

        public string Authority => _uri.IsAbsoluteUri ? _uri.Authority : string.Empty;

        public string Path => System.Uri.UnescapeDataString(_uri.IsAbsoluteUri ? _uri.AbsolutePath : _uri.OriginalString);

        public IList<string> PathSegments => Path.Split('/', StringSplitOptions.RemoveEmptyEntries);

        public string LastPathSegment => PathSegments.LastOrDefault();

        public override string ToString() => _uri.ToString();

        public class Builder
        {
            /// <summary>
            /// The scheme defaults to content here; Android's builder starts with no scheme.
            /// </summary>
            private string _scheme = "content";
            private string _authority = string.Empty;
            private readonly List<string> _path = new List<string>();

            public Builder Scheme(string scheme)
            {
                _scheme = scheme;
                return this;
            }

            public Builder Authority(string authority)
            {
                _authority = authority;
                return this;
            }

            public Builder AppendPath(string segment)
            {
                _path.Add(segment);
                return this;
            }

            public Uri Build() => Parse($"{_scheme}://{_authority}/{string.Join("/", _path)}");
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public bool ContainsKey(string key) => _values.ContainsKey(key);

        /// <summary>
        /// A stored non-int value throws InvalidCastException here; Android's Bundle returns 0
        /// instead.
        /// </summary>
        public int GetInt(string key) => _values.TryGetValue(key, out var value) ? (int)value : 0;

        public void PutInt(string key, int value) => _values[key] = value;

        public void PutString(string key, string value) => _values[key] = value;

        public string GetString(string key) => _values.TryGetValue(key, out var value) ? value as string : null;
    }

    public enum BuildVersionCodes { Lollipop = 21, M = 23, N = 24, O = 26, P = 28, Q = 29 }

    public static class Build
    {
        public static string Model => "Norvarel host";

        public static class VERSION
        {
            public static string Sdk => "34";
            public static string Release => "14";
            public static BuildVersionCodes SdkInt => (BuildVersionCodes)34;
        }
    }

    public interface IParcelable
    {
    }
}

namespace Android.Webkit
{
    using Android.Views;

    public class WebChromeClient : Java.Lang.Object
    {
        public virtual void OnShowCustomView(View view, ICustomViewCallback callback)
        {
        }

        public virtual void OnHideCustomView()
        {
        }

        public interface ICustomViewCallback
        {
            void OnCustomViewHidden();
        }
    }

    public class WebSettings
    {
        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }

    /// <summary>
    /// Loads nothing: it keeps the url it was asked to load, and tells its client the page is
    /// finished.
    /// </summary>
    public class WebView : ViewGroup
    {
        public string Url { get; private set; }

        public WebSettings Settings { get; } = new WebSettings();

        public WebView()
        {
        }

        public WebView(Android.Content.Context context) : base(context)
        {
        }

        public WebView(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
        {
        }

        private WebViewClient _client;

        public virtual void LoadUrl(string url)
        {
            Url = url;
            Console.WriteLine($"[web] {url}");
            _client?.OnPageFinished(this, url);
        }

        public void LoadData(string data, string mimeType, string encoding)
        {
        }

        /// <summary>
        /// The client is dropped, so VideoWebView's full-screen callbacks never run here, unlike on
        /// Android.
        /// </summary>
        public void SetWebChromeClient(WebChromeClient client)
        {
        }

        public void SetWebViewClient(WebViewClient client) => _client = client;
    }
}
