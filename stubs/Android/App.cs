// Plain stand-in for Android's Java runtime and app framework (Mono.Android), which no registry
// serves: only the members the app's files call. There is no screen: views keep their state in
// memory, and what would appear on the screen (snackbars, dialogs, toasts) is printed.
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
    }

    public class Application : Context
    {
        /// <summary>
        /// The running application's context; set when the application is created.
        /// </summary>
        public static Context Context { get; internal set; }

        public Application()
        {
        }

        public Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
        {
        }

        public virtual void OnCreate()
        {
            Context = this;
        }
    }

    public class Activity : Context
    {
        public Window Window { get; } = new Window();

        public string Title { get; set; }

        public IWindowManager WindowManager { get; } = new WindowManagerStandIn();

        private class WindowManagerStandIn : IWindowManager
        {
            public Display DefaultDisplay { get; } = new Display();

            public void AddView(View view, ViewGroup.LayoutParams layoutParams) => Microsoft.Maui.ApplicationModel.Platform.CurrentActivity?.Window.DecorView.AddView(view);

            public void RemoveView(View view) => Microsoft.Maui.ApplicationModel.Platform.CurrentActivity?.Window.DecorView.RemoveView(view);
        }

        public virtual MenuInflater MenuInflater { get; } = new MenuInflater();

        public void StartActivity(Intent intent) => Console.WriteLine($"[activity] {intent}");

        public void StartActivityForResult(Intent intent, int requestCode) => StartActivity(intent);

        public Intent Intent { get; set; } = new Intent();

        public bool IsFinishing { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        /// <summary>
        /// The system hands a running activity the intent that opens it again, such as a link.
        /// </summary>
        public void DeliverNewIntent(Intent intent)
        {
            Intent = intent;
            OnNewIntent(intent);
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void SetContentView(int layoutResId)
        {
            Window.DecorView.LayoutId = layoutResId;
        }

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById<T>(id);

        public void RunOnUiThread(Action action) => action();

        public virtual void Finish()
        {
            IsFinishing = true;
        }

        /// <summary>
        /// Runs the activity's creation and resumption, as the system does when it starts it.
        /// </summary>
        public void Launch(Bundle savedInstanceState = null)
        {
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity = this;
            OnCreate(savedInstanceState);
            OnResume();
        }
    }

    /// <summary>
    /// A dialog; showing it prints its title, and its content stays in memory.
    /// </summary>
    public class Dialog
    {
        /// <summary>
        /// The dialog on the screen, if any.
        /// </summary>
        public static Dialog Current { get; private set; }

        public Context Context { get; }

        public bool IsShowing { get; private set; }

        public Dialog(Context context, int themeResId)
        {
            Context = context;
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public Android.Views.View ContentView { get; private set; }

        public void SetContentView(int layoutResID) => ContentView = new Android.Views.LayoutInflater().Inflate(layoutResID, null);

        public T FindViewById<T>(int id) where T : Android.Views.View => ContentView?.FindViewById<T>(id);

        /// <summary>
        /// Shows the dialog, printing the items of its lists (the checked one marked with "*").
        /// </summary>
        public virtual void Show()
        {
            if (!IsShowing)
                OnCreate(null);
            IsShowing = true;
            Current = this;
            var views = ContentView is Android.Views.ViewGroup content ? Enumerable.Range(0, content.ChildCount).Select(content.GetChildAt).Prepend(content) : new[] { ContentView };
            foreach (var list in views.OfType<Android.Widget.ListView>().Where(l => l.Adapter != null))
                Console.WriteLine("[dialog] " + string.Join(" | ", Enumerable.Range(0, list.Adapter.Count).Select(p => (p == list.CheckedItemPosition ? "* " : "") + list.Adapter.GetItem(p))));
        }

        public virtual void Dismiss()
        {
            IsShowing = false;
            if (Current == this)
                Current = null;
        }

        /// <summary>
        /// Back: the dialog closes, and none of its buttons is pressed.
        /// </summary>
        public void Cancel() => Dismiss();
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified, Portrait, Landscape, SensorLandscape }

    [Flags]
    public enum ConfigChanges { Orientation = 128, ScreenSize = 1024, Keyboard = 16, KeyboardHidden = 32 }

    public enum LaunchMode { Multiple, SingleTop, SingleTask, SingleInstance }

    public class PackageInfo
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
    }

    public class PackageManager
    {
        /// <summary>
        /// The version of the package being run: the entry assembly's.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            var version = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version ?? new Version(1, 0);
            return new PackageInfo { PackageName = packageName, VersionName = version.ToString(3), VersionCode = version.Major };
        }
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef, TransferGlobalRef }
}
