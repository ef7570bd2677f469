// Plain stand-in for Android's views (Mono.Android and the support libraries), which no registry
// serves: views keep their ids, children and texts in memory.
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    public class View
    {
        public int Id { get; set; }

        public int LayoutId { get; set; }

        public Context Context { get; }

        public View RootView => this;

        public View()
        {
        }

        public View(Context context)
        {
            Context = context;
        }

        /// <summary>
        /// Finds a view by id in this view's tree, creating it on first look-up: the stand-in has
        /// no layout inflater, so each id a view asks for becomes a child of the requested type.
        /// </summary>
        public virtual View FindViewById(int id) => FindViewById<View>(id);

        public virtual T FindViewById<T>(int id) where T : View
        {
            if (Id == id && this is T self)
                return self;
            return (this as ViewGroup)?.FindOrAdd<T>(id);
        }

        public virtual void SetBackgroundColor(Color color)
        {
        }
    }

    public class ViewGroup : View
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup()
        {
        }

        public ViewGroup(Context context) : base(context)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index) => _children[index];

        public void AddView(View child) => _children.Add(child);

        internal T FindOrAdd<T>(int id) where T : View
        {
            foreach (var child in _children)
            {
                var found = child.Id == id ? child as T : (child as ViewGroup)?.FindOrAdd<T>(id);
                if (found != null)
                    return found;
            }
            var view = (T)Activator.CreateInstance(typeof(T));
            view.Id = id;
            _children.Add(view);
            return view;
        }
    }

    public class Window
    {
        public ViewGroup DecorView { get; } = new ViewGroup();
    }
}

namespace Android.Widget
{
    using Android.Views;

    public enum ToastLength { Short, Long }

    public class TextView : View
    {
        public string Text { get; set; }

        public Color TextColor { get; private set; }

        public void SetTextColor(Color color) => TextColor = color;
    }
}

namespace Android.Graphics
{
    public readonly struct Color
    {
        public int Argb { get; }

        public Color(int argb)
        {
            Argb = argb;
        }
    }
}

namespace Android
{
    public static class Resource
    {
        public static class Id
        {
            public const int Content = 16908290;
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        /// <summary>
        /// The colour named by the id; the stand-in has no colour table, so the id is the colour.
        /// </summary>
        public static int GetColor(Context context, int id) => id;
    }
}

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Android.App.Activity
    {
        public Android.Support.V4.App.FragmentManager SupportFragmentManager { get; } = new Android.Support.V4.App.FragmentManager();
    }
}

namespace Android.Support.Design.Widget
{
    using Android.Views;
    using Android.Widget;

    /// <summary>
    /// A message at the bottom of the screen; showing it prints it. Its action runs when
    /// something calls Tap, as a user's touch would.
    /// </summary>
    public class Snackbar
    {
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        private Action<View> _action;

        public string Text { get; }

        public string ActionText { get; private set; }

        public View View { get; } = new ViewGroup();

        public static Snackbar Last { get; private set; }

        private Snackbar(string text)
        {
            Text = text;
            ((ViewGroup)View).AddView(new TextView { Text = text });
        }

        public static Snackbar Make(View view, string text, int duration) => new Snackbar(text);

        public Snackbar SetAction(string text, Action<View> action)
        {
            ActionText = text;
            _action = action;
            return this;
        }

        public Snackbar SetActionTextColor(int color) => this;

        public void Show()
        {
            Last = this;
            Console.WriteLine($"[snackbar] {Text}{(ActionText != null ? $" [{ActionText}]" : string.Empty)}");
        }

        public void Dismiss()
        {
            if (Last == this)
                Last = null;
        }

        public void Tap() => _action?.Invoke(View);
    }
}

namespace Android.Support.V4.App
{
    using Android.OS;
    using Android.Views;

    public class Fragment
    {
        public string Tag { get; internal set; }

        public bool IsVisible { get; internal set; }

        public View View { get; private set; }

        public Android.App.Activity Activity { get; internal set; }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => new ViewGroup();

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        internal void Create(ViewGroup container)
        {
            OnCreate(null);
            View = OnCreateView(new LayoutInflater(), container, null);
            OnResume();
        }

        internal void Destroy()
        {
            OnPause();
            OnDestroyView();
            OnDestroy();
        }
    }


    /// <summary>
    /// Keeps the fragments added to it; each transaction runs the fragments' lifecycle at commit.
    /// </summary>
    public class FragmentManager
    {
        internal List<Fragment> Added { get; } = new List<Fragment>();

        public IList<Fragment> Fragments => Added.ToList();

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
    }

    public class FragmentTransaction
    {
        private readonly FragmentManager _manager;
        private readonly List<Action> _steps = new List<Action>();

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            _steps.Add(() =>
            {
                fragment.Tag = tag;
                fragment.Create(new ViewGroup { Id = containerViewId });
                _manager.Added.Add(fragment);
            });
            return this;
        }

        public FragmentTransaction Show(Fragment fragment)
        {
            _steps.Add(() => fragment.IsVisible = true);
            return this;
        }

        public FragmentTransaction Hide(Fragment fragment)
        {
            _steps.Add(() => fragment.IsVisible = false);
            return this;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            _steps.Add(() =>
            {
                fragment.IsVisible = false;
                fragment.Destroy();
                _manager.Added.Remove(fragment);
            });
            return this;
        }

        public int Commit()
        {
            foreach (var step in _steps)
                step();
            _steps.Clear();
            return 0;
        }
    }
}

namespace Android.Views
{
    public class LayoutInflater
    {
    }
}
