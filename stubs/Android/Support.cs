// Plain stand-in for Android's support libraries, AndroidX and Material components, which no
// registry serves: fragments run their lifecycle when a transaction commits; lists, pagers and
// tabs keep their adapters and positions in memory; snackbars and dialogs are printed.
using System.Collections.Concurrent;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android
{
    public static class Resource
    {
        public static class Id
        {
            public const int Content = 16908290;
        }

        public static class Color
        {
            public const int White = 17170443;
            public const int Transparent = 17170445;
        }

        public static class Layout
        {
            public const int SimpleListItemSingleChoice = 17367055;
        }
    }
}

namespace Android.App
{
    public class DatePickerDialog : Dialog
    {
        public DatePicker DatePicker { get; } = new DatePicker();

        public DatePickerDialog(Context context, int themeResId, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context, themeResId)
        {
            DateSet = callBack;
            // The callback is kept, but nothing here ever invokes DateSet, where Android calls it
            // when the user confirms a date; the month comes in zero-based, as on Android, which
            // is why one is added for DateTime.
            DatePicker.Date = new DateTime(year, monthOfYear + 1, dayOfMonth);
        }

        public EventHandler<DateSetEventArgs> DateSet { get; }

        public class DateSetEventArgs(DateTime date) : EventArgs
        {
            public DateTime Date => date;
        }
    }

    public class DatePicker : View
    {
        public DateTime Date { get; set; }
        public long MinDate { get; set; }
        public long MaxDate { get; set; }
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

        /// <summary>
        /// Gives a new empty Drawable whatever the id, where the support library loads the
        /// resource's drawable.
        /// </summary>
        public static Drawable GetDrawable(Context context, int id) => new Drawable();
    }
}

namespace Android.Support.V4.Content.Res
{
    public static class ResourcesCompat
    {
        public static Drawable GetDrawable(Resources res, int id, Resources.Theme theme) => new Drawable();

        /// <summary>
        /// Gives Typeface.Default for any id, where the real call loads that font resource.
        /// </summary>
        public static Typeface GetFont(Context context, int id) => Typeface.Default;
    }
}

namespace Android.Content.Res
{
    public partial class Resources
    {
        public class Theme
        {
        }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        /// <summary>
        /// As in the support version above, the id itself comes back, where AndroidX resolves the
        /// colour resource to its colour value.
        /// </summary>
        public static int GetColor(Context context, int id) => id;

        public static Drawable GetDrawable(Context context, int id) => new Drawable();
    }
}

namespace AndroidX.Core.Content.Resources
{
    public static class ResourcesCompat
    {
        public static Typeface GetFont(Context context, int id) => Typeface.Default;
    }
}

namespace Android.Support.V4.App
{
    using View = Android.Views.View;
    public class Fragment : Java.Lang.Object
    {
        public string Tag { get; internal set; }

        /// <summary>
        /// Counts only added and not hidden, where Android's isVisible also needs the fragment's
        /// view to be attached to a window and visible.
        /// </summary>
        public bool IsVisible => IsAdded && !IsHidden;

        public bool IsHidden { get; internal set; }

        public bool IsAdded { get; internal set; }

        public bool IsDetached { get; internal set; }

        public View View { get; private set; }

        /// <summary>
        /// The MAUI current activity, not the activity that hosts the fragment as on Android.
        /// </summary>
        public Activity Activity => Microsoft.Maui.ApplicationModel.Platform.CurrentActivity;

        public Context Context => Activity ?? Application.Context;

        /// <summary>
        /// Falls back to an empty Resources when there is no context, where Android's getResources
        /// throws IllegalStateException for a fragment that is not attached.
        /// </summary>
        public Resources Resources => Context?.Resources ?? new Resources();

        public FragmentManager ChildFragmentManager { get; } = new FragmentManager();

        public FragmentManager FragmentManager { get; internal set; }

        public bool HasOptionsMenu { get; set; }

        public Bundle Arguments { get; set; }

        public Fragment()
        {
        }

        public Fragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnHiddenChanged(bool hidden)
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnLowMemory()
        {
        }

        public virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public void StartActivity(Intent intent) => Console.WriteLine($"[activity] {intent}");

        /// <summary>
        /// The request code is ignored, and no result ever comes back to the fragment.
        /// </summary>
        public void StartActivityForResult(Intent intent, int requestCode) => StartActivity(intent);

        private ViewGroup _container;
        private bool _resumed;

        /// <summary>
        /// Whether its lifecycle's upper state lets it resume: a transaction's SetMaxLifecycle
        /// sets it, and the transaction resumes or pauses the fragment after all its steps.
        /// </summary>
        internal bool MayResume { get; set; } = true;

        // The pages that a view's pagers with pages showed when it was taken away, by the pager's
        // id, as a phone saves a view's state.
        private readonly Dictionary<int, int> _pages = new Dictionary<int, int>();

        /// <summary>
        /// Runs the lifecycle from creation to started, with a view made for its layout; its
        /// transaction resumes it.
        /// </summary>
        internal void Create(ViewGroup container)
        {
            OnCreate(null);
            _container = container;
            CreateView();
        }

        /// <summary>
        /// Makes the view, gives its pagers back the pages they showed when it was taken away, makes
        /// the options menu and starts, as adding or attaching again does.
        /// </summary>
        internal void CreateView()
        {
            // A null view from OnCreateView is replaced with an empty ViewGroup, where Android
            // leaves a fragment without a view.
            View = OnCreateView(LayoutInflater.From(Context), _container, null) ?? new ViewGroup();
            OnViewCreated(View, null);
            foreach (var pager in Pagers(View).Where(pager => _pages.ContainsKey(pager.Id)))
                pager.SetCurrentItem(_pages[pager.Id], false);
            _pages.Clear();
            if (HasOptionsMenu)
                OnCreateOptionsMenu(new Menu(), new MenuInflater());
            OnStart();
            IsAdded = true;
        }

        /// <summary>
        /// The pagers of a view that have an id, not those of their pages.
        /// </summary>
        private static IEnumerable<Android.Support.V4.View.ViewPager> Pagers(View view)
        {
            if (view is Android.Support.V4.View.ViewPager pager)
                return pager.Id > 0 ? new[] { pager } : Enumerable.Empty<Android.Support.V4.View.ViewPager>();
            var group = view as ViewGroup;
            return Enumerable.Range(0, group?.ChildCount ?? 0).SelectMany(i => Pagers(group.GetChildAt(i)));
        }

        /// <summary>
        /// Resumes or pauses the fragment, as its lifecycle's upper state allows.
        /// </summary>
        internal void Resume(bool resumed)
        {
            if (_resumed == resumed)
                return;
            _resumed = resumed;
            if (resumed)
                OnResume();
            else
                OnPause();
        }

        /// <summary>
        /// Pauses, stops and takes the view away, with the fragments its view held.
        /// </summary>
        internal void DestroyView()
        {
            Resume(false);
            OnStop();
            var children = ChildFragmentManager.BeginTransaction();
            foreach (var child in ChildFragmentManager.Fragments)
                children.Remove(child);
            children.Commit();
            foreach (var pager in Pagers(View).Where(pager => pager.Adapter?.Count > 0))
                _pages[pager.Id] = pager.CurrentItem;
            OnDestroyView();
            IsAdded = false;
        }

        internal void Destroy()
        {
            if (!IsDetached)
                DestroyView();
            IsDetached = false;
            OnDestroy();
        }
    }

    public class FragmentActivity : Android.App.Activity
    {
        public FragmentManager SupportFragmentManager { get; } = new FragmentManager();
    }

    /// <summary>
    /// Keeps the fragments added to it; each transaction runs the fragments' lifecycle at commit.
    /// </summary>
    public class FragmentManager : Java.Lang.Object
    {
        internal List<Fragment> Added { get; } = new List<Fragment>();

        public IList<Fragment> Fragments => Added.ToList();

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager _manager;
        private readonly List<Action> _steps = new List<Action>();
        private readonly List<Fragment> _fragments = new List<Fragment>();
        private readonly List<Action> _views = new List<Action>();
        // Each fragment hidden or shown, with whether it was hidden before.
        private readonly Dictionary<Fragment, bool> _hidden = new Dictionary<Fragment, bool>();

        internal FragmentTransaction(FragmentManager manager)
        {
            _manager = manager;
        }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            _fragments.Add(fragment);
            _steps.Add(() =>
            {
                fragment.Tag = tag;
                fragment.FragmentManager = _manager;
                _manager.Added.Add(fragment);
                _views.Add(() => fragment.Create(new ViewGroup { Id = containerViewId }));
            });
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
        {
            // Removes every fragment the manager holds, whichever container it sits in, where
            // Android's replace removes only the fragments in the same container.
            foreach (var old in _manager.Added.ToList())
                Remove(old);
            return Add(containerViewId, fragment, tag);
        }

        public FragmentTransaction Show(Fragment fragment)
        {
            _steps.Add(() => SetHidden(fragment, false));
            return this;
        }

        public FragmentTransaction Hide(Fragment fragment)
        {
            _steps.Add(() => SetHidden(fragment, true));
            return this;
        }

        /// <summary>
        /// Marks the fragment hidden or shown, before any view is made; it hears of it after.
        /// </summary>
        private void SetHidden(Fragment fragment, bool hidden)
        {
            _hidden.TryAdd(fragment, fragment.IsHidden);
            fragment.IsHidden = hidden;
        }

        public FragmentTransaction Remove(Fragment fragment)
        {
            _steps.Add(() =>
            {
                if (_manager.Added.Remove(fragment) || fragment.IsDetached)
                    fragment.Destroy();
            });
            return this;
        }

        /// <summary>
        /// Takes the fragment's view away, as a replace that keeps it on the back stack does; the
        /// fragment stays, with its state.
        /// </summary>
        public FragmentTransaction Detach(Fragment fragment)
        {
            _steps.Add(() =>
            {
                if (!_manager.Added.Remove(fragment))
                    return;
                fragment.DestroyView();
                fragment.IsDetached = true;
            });
            return this;
        }

        /// <summary>
        /// Brings a detached fragment back: its view and options menu are made again and it resumes.
        /// </summary>
        public FragmentTransaction Attach(Fragment fragment)
        {
            _fragments.Add(fragment);
            _steps.Add(() =>
            {
                if (!fragment.IsDetached)
                    return;
                fragment.IsDetached = false;
                _manager.Added.Add(fragment);
                _views.Add(fragment.CreateView);
            });
            return this;
        }

        /// <summary>
        /// Pauses a fragment down to started, or lets it resume: a hidden tab waits paused.
        /// </summary>
        public FragmentTransaction SetMaxLifecycle(Fragment fragment, AndroidX.Lifecycle.Lifecycle.State state)
        {
            _fragments.Add(fragment);
            _steps.Add(() => fragment.MayResume = state == AndroidX.Lifecycle.Lifecycle.State.Resumed);
            return this;
        }

        /// <summary>
        /// Keeps no back stack, so nothing added here can ever be popped back.
        /// </summary>
        public FragmentTransaction AddToBackStack(string name) => this;

        /// <summary>
        /// Runs the steps, which mark each fragment added, attached, hidden or shown, then makes the
        /// views of those added or attached, then tells each fragment whose hidden state changed
        /// (one shown again with an options menu makes it again, as the activity's menu, made
        /// invalid, asks it), then brings each fragment they added, attached or capped to the state
        /// they leave it in: an added fragment resumes unless its upper state is started.
        /// </summary>
        public int Commit()
        {
            // All steps and callbacks run before Commit returns, where Android's commit schedules
            // the work to run later on the main thread (commitNow runs it at once).
            foreach (var step in _steps)
                step();
            foreach (var view in _views)
                view();
            foreach (var fragment in _hidden.Keys.Where(f => f.IsHidden != _hidden[f]))
            {
                fragment.OnHiddenChanged(fragment.IsHidden);
                if (!fragment.IsHidden && fragment.HasOptionsMenu && fragment.IsAdded)
                    fragment.OnCreateOptionsMenu(new Menu(), new MenuInflater());
            }
            foreach (var fragment in _fragments.Distinct())
                fragment.Resume(fragment.IsAdded && !fragment.IsDetached && fragment.MayResume);
            _steps.Clear();
            _fragments.Clear();
            _views.Clear();
            _hidden.Clear();
            // Always 0, where Android returns the back stack entry's id, or a negative number when
            // AddToBackStack was not called.
            return 0;
        }
    }

    /// <summary>
    /// Makes a page's fragment once and adds it to the fragment manager, as the pager shows it;
    /// changed items make their pages again.
    /// </summary>
    public abstract class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        private readonly FragmentManager _manager;
        private readonly Dictionary<int, Fragment> _fragments = new Dictionary<int, Fragment>();

        protected FragmentStatePagerAdapter(FragmentManager fm)
        {
            _manager = fm;
        }

        public abstract Fragment GetItem(int position);

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            if (_fragments.TryGetValue(position, out var made))
                return made;
            var fragment = _fragments[position] = GetItem(position);
            // Each page's transaction commits at once, where the real adapter gathers them in one
            // transaction that it commits in finishUpdate.
            _manager.BeginTransaction().Add(container.Id, fragment, null).Commit();
            return fragment;
        }

        public override void NotifyDataSetChanged()
        {
            var transaction = _manager.BeginTransaction();
            foreach (var fragment in _fragments.Values)
                transaction.Remove(fragment);
            transaction.Commit();
            _fragments.Clear();
            base.NotifyDataSetChanged();
        }

        /// <summary>
        /// A fragment that is not kept here reports PositionNone, so after NotifyDataSetChanged
        /// every page is made again; the real adapter inherits PagerAdapter's PositionUnchanged.
        /// </summary>
        public override int GetItemPosition(Java.Lang.Object @object) => _fragments.ContainsValue(@object as Fragment) ? PositionUnchanged : PositionNone;

        /// <summary>
        /// Destroys and saves nothing, so pages stay until NotifyDataSetChanged, where the real
        /// adapter removes the fragment and keeps its saved state.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object) => (@object as Fragment)?.View == view;

        /// <summary>
        /// Does nothing, where the real adapter marks the new primary fragment's menu visible and
        /// the others' menus hidden.
        /// </summary>
        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
        }
    }
}

namespace AndroidX.Lifecycle
{
    public abstract class Lifecycle : Java.Lang.Object
    {
        public sealed class State : Java.Lang.Object
        {
            public static readonly State Started = new State();

            public static readonly State Resumed = new State();
        }
    }
}

namespace Android.Support.V4.View
{
    using Android.Views;
    using View = Android.Views.View;

    public abstract class PagerAdapter : Java.Lang.Object
    {
        protected PagerAdapter()
        {
        }

        protected PagerAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public const int PositionNone = -2;
        public const int PositionUnchanged = -1;

        public abstract int Count { get; }

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => null;

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
        }

        public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;

        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
        }

        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;

        public virtual void NotifyDataSetChanged() => DataSetChanged?.Invoke(this, EventArgs.Empty);

        internal event EventHandler DataSetChanged;
    }

    /// <summary>
    /// Keeps its adapter and current page; SetCurrentItem selects a page as a swipe would.
    /// </summary>
    public class ViewPager : ViewGroup
    {
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        private PagerAdapter _adapter;
        private readonly List<IOnPageChangeListener> _listeners = new List<IOnPageChangeListener>();
        private readonly Dictionary<int, Java.Lang.Object> _pages = new Dictionary<int, Java.Lang.Object>();

        public ViewPager()
        {
        }

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ViewPager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual PagerAdapter Adapter
        {
            get => _adapter;
            set
            {
                _adapter = value;
                lock (_pages)
                    _pages.Clear();
                if (value != null)
                    value.DataSetChanged += (sender, e) =>
                    {
                        if (_adapter != value)
                            return;
                        lock (_pages)
                            foreach (var page in _pages.Where(p => p.Value != null && value.GetItemPosition(p.Value) == PagerAdapter.PositionNone).ToList())
                            {
                                _pages.Remove(page.Key);
                                value.DestroyItem(this, page.Key, page.Value);
                            }
                        // The current page stays within the new count, reported selected if moved.
                        Select(Math.Max(0, Math.Min(CurrentItem, value.Count - 1)));
                    };
                ShowPage(CurrentItem);
            }
        }

        /// <summary>
        /// Makes a page not made yet, once, though two selections come at the same time.
        /// </summary>
        private void ShowPage(int position)
        {
            lock (_pages)
            {
                if (_adapter == null || position >= _adapter.Count || _pages.ContainsKey(position))
                    return;
                _pages[position] = null;
                try
                {
                    _pages[position] = _adapter.InstantiateItem(this, position);
                }
                catch
                {
                    _pages.Remove(position);
                    throw;
                }
            }
        }

        public int CurrentItem { get; private set; }

        /// <summary>
        /// Only stored: the pager makes only the selected page, where Android also makes this many
        /// pages on each side of it (at least one).
        /// </summary>
        public int OffscreenPageLimit { get; set; }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => _listeners.Add(listener);

        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => _listeners.Remove(listener);

        public virtual void SetCurrentItem(int item, bool smoothScroll)
        {
            // An out-of-range item is ignored, where Android clamps it to the first or last page;
            // with no adapter the item is still selected here, where Android does nothing.
            // smoothScroll is ignored.
            if (Adapter != null && (item < 0 || item >= Adapter.Count))
                return;
            Select(item);
        }

        /// <summary>
        /// Shows the page, and reports it selected when it is another than the current one.
        /// </summary>
        private void Select(int item)
        {
            var changed = item != CurrentItem;
            CurrentItem = item;
            ShowPage(item);
            if (!changed)
                return;
            foreach (var listener in _listeners)
                listener.OnPageSelected(item);
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
            // Only the idle state is reported and OnPageScrolled never runs, where Android reports
            // dragging or settling, and scroll offsets, as the page moves.
            PageScrollStateChanged?.Invoke(this, new PageScrollStateChangedEventArgs(ScrollStateIdle));
        }

        protected override void OnAttachedToWindow()
        {
        }

        protected override void OnDetachedFromWindow()
        {
        }

        public virtual void OnRestoreInstanceState(IParcelable state)
        {
        }

        public interface IOnPageChangeListener
        {
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageScrollStateChanged(int state);
            void OnPageSelected(int position);
        }

        public class PageSelectedEventArgs(int position) : EventArgs
        {
            public int Position => position;
        }

        public class PageScrollStateChangedEventArgs(int state) : EventArgs
        {
            public int State => state;
        }
    }
}

namespace Android.Support.V7.App
{
    using View = Android.Views.View;
    public class ActionBar
    {
        public bool IsShowing { get; private set; } = true;

        public View CustomView { get; set; }

        public void Show() => IsShowing = true;

        public void Hide() => IsShowing = false;

        public const int DisplayShowTitle = 8;
        public const int DisplayShowCustom = 16;

        /// <summary>
        /// What the bar shows: its title, its custom view, or both.
        /// </summary>
        public int DisplayOptions { get; set; } = DisplayShowTitle;

        public void SetDisplayShowCustomEnabled(bool enabled) => DisplayOptions = enabled ? DisplayOptions | DisplayShowCustom : DisplayOptions & ~DisplayShowCustom;

        public void SetDisplayShowTitleEnabled(bool enabled) => DisplayOptions = enabled ? DisplayOptions | DisplayShowTitle : DisplayOptions & ~DisplayShowTitle;
    }

    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public ActionBar SupportActionBar { get; private set; }

        /// <summary>
        /// Ignores the toolbar and makes a new ActionBar on each call.
        /// </summary>
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) => SupportActionBar = new ActionBar();
    }

    /// <summary>
    /// A dialog with a single-choice list and two buttons; showing it prints the choices.
    /// </summary>
    public class AlertDialog : Dialog, IDialogInterface
    {
        private EventHandler<DialogClickEventArgs> _positive;
        private EventHandler<DialogClickEventArgs> _negative;
        private string[] _items;

        public ListView ListView { get; } = new ListView();

        protected AlertDialog(Context context, int themeResId) : base(context, themeResId)
        {
            ListView.ItemClick += (sender, e) => Choose(e.Position);
        }

        public override void Show()
        {
            Console.WriteLine("[dialog] " + string.Join(" | ", (_items ?? new string[0]).Select((item, i) => (i == ListView.CheckedItemPosition ? "* " : "") + item)));
            base.Show();
        }

        /// <summary>
        /// The user checks an item and confirms, or cancels.
        /// </summary>
        public void Choose(int position)
        {
            ListView.CheckedItemPosition = position;
            // The positive handler gets the item's position, where Android passes -1
            // (BUTTON_POSITIVE) for the button that was pressed.
            _positive?.Invoke(this, new DialogClickEventArgs(position));
            Dismiss();
        }

        /// <summary>
        /// The user presses the negative button (Cancel): its handler runs and the dialog closes.
        /// </summary>
        public void PressNegative()
        {
            _negative?.Invoke(this, new DialogClickEventArgs(-2));
            Dismiss();
        }

        public class Builder(Context context, int themeResId)
        {
            private readonly AlertDialog _dialog = new AlertDialog(context, themeResId);

            /// <summary>
            /// The item handler is ignored: a click goes through Choose, which calls the positive
            /// button's handler and dismisses, where Android calls this handler on the click and
            /// keeps the dialog open.
            /// </summary>
            public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog._items = items;
                _dialog.ListView.Adapter = new ArrayAdapter<string>(context, 0, items);
                _dialog.ListView.CheckedItemPosition = checkedItem;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog._positive = handler;
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog._negative = handler;
                return this;
            }

            public AlertDialog Create() => _dialog;
        }
    }
}

namespace Android.Support.V7.Widget
{
    using View = Android.Views.View;
    public class CardView : FrameLayout
    {
    }

    /// <summary>
    /// A toolbar. One whose element names a navigationIcon holds its up arrow, an image button
    /// that a finger taps, and the tap raises NavigationClick.
    /// </summary>
    public class Toolbar : ViewGroup
    {
        public Toolbar()
        {
        }

        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if ((attrs as AttributeSet)?["navigationIcon"] == null)
                return;
            var up = new ImageButton();
            up.Click += (sender, e) => NavigationClick?.Invoke(this, new NavigationClickEventArgs());
            AddView(up);
        }

        public string Title { get; set; }

        public event EventHandler<NavigationClickEventArgs> NavigationClick;

        public class NavigationClickEventArgs : EventArgs
        {
        }
    }

    public class SearchView : Android.Widget.SearchView
    {
        public interface IOnQueryTextListener
        {
            bool OnQueryTextChange(string newText);
            bool OnQueryTextSubmit(string query);
        }
    }

    /// <summary>
    /// A list that keeps its adapter; items are bound on demand.
    /// </summary>
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        private readonly List<OnScrollListener> _scrollListeners = new List<OnScrollListener>();

        public RecyclerView()
        {
        }

        public RecyclerView(Context context) : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public RecyclerView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private Adapter _adapter;

        /// <summary>
        /// The adapter whose rows the list shows, laid out again at each of its changes.
        /// </summary>
        public virtual Adapter CurrentAdapter
        {
            get => _adapter;
            set
            {
                _adapter?.DetachFrom(this);
                _adapter = value;
                _adapter?.AttachTo(this);
            }
        }

        public LayoutManager CurrentLayoutManager { get; private set; }

        public void SetLayoutManager(LayoutManager layout) => CurrentLayoutManager = layout;

        public LayoutManager GetLayoutManager() => CurrentLayoutManager;

        /// <summary>
        /// Decorations, scroll listeners and scrolling have no effect: the listeners are kept but
        /// never called, and the scroll calls below do nothing.
        /// </summary>
        public void AddItemDecoration(ItemDecoration decor)
        {
        }

        public void AddOnScrollListener(OnScrollListener listener) => _scrollListeners.Add(listener);

        public void RemoveOnScrollListener(OnScrollListener listener) => _scrollListeners.Remove(listener);

        public virtual void SmoothScrollToPosition(int position)
        {
        }

        public void ScrollToPosition(int position)
        {
        }

        /// <summary>
        /// Always NoPosition, even for a row this list shows, where Android gives the row's
        /// position; GetChildAdapterPosition below does the same.
        /// </summary>
        public int GetChildLayoutPosition(View child) => NoPosition;

        public int GetChildAdapterPosition(View child) => NoPosition;

        public int ComputeHorizontalScrollOffset() => 0;

        public abstract class Adapter : Java.Lang.Object
        {
            private readonly List<ViewGroup> _lists = new List<ViewGroup>();
            private readonly ConcurrentDictionary<(ViewGroup List, int Position), (int ViewType, ViewHolder Holder)> _holders = new ConcurrentDictionary<(ViewGroup List, int Position), (int ViewType, ViewHolder Holder)>();
            private int _layoutPosted;
            private readonly object _pass = new object();
            private const int FrameMilliseconds = 16;

            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            /// <summary>
            /// Each notify method lays out the whole list again and ignores the range, where
            /// Android updates only the changed items, with animations.
            /// </summary>
            public void NotifyDataSetChanged() => RequestLayout();

            public void NotifyItemRangeChanged(int positionStart, int itemCount) => RequestLayout();

            public void NotifyItemRangeInserted(int positionStart, int itemCount) => RequestLayout();

            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => RequestLayout();

            public void NotifyItemMoved(int fromPosition, int toPosition) => RequestLayout();

            /// <summary>
            /// A list (of either library) starts showing this adapter's rows.
            /// </summary>
            public void AttachTo(ViewGroup list)
            {
                lock (_lists)
                    _lists.Add(list);
                RequestLayout();
            }

            /// <summary>
            /// The list lets the adapter go, after any pass laying the list out ends.
            /// </summary>
            public void DetachFrom(ViewGroup list)
            {
                lock (list)
                {
                    lock (_lists)
                        _lists.Remove(list);
                    foreach (var key in _holders.Keys.Where(key => key.List == list))
                        _holders.TryRemove(key, out _);
                }
            }

            /// <summary>
            /// Posts a layout pass for the next frame, as a change of items or adapter does on a
            /// phone: the rows are laid out after the bindings and the adapter's own work that follow
            /// the change. Changes before the pass runs share it; a change during it posts another.
            /// </summary>
            private void RequestLayout()
            {
                if (Interlocked.Exchange(ref _layoutPosted, 1) == 0)
                    Task.Delay(FrameMilliseconds).ContinueWith(_ => LayOutRows());
            }

            /// <summary>
            /// Lays out a row for each item in each list showing the adapter, as a list tall enough
            /// to show them all would: each row is created for its position's view type, kept while
            /// that type stays, and bound to the position.
            /// </summary>
            private void LayOutRows()
            {
                // A pass still running lays out first; this one waits for the next frame without
                // holding a thread.
                if (!Monitor.TryEnter(_pass))
                {
                    _layoutPosted = 0;
                    RequestLayout();
                    return;
                }
                try
                {
                    _layoutPosted = 0;
                    ViewGroup[] lists;
                    lock (_lists)
                        lists = _lists.ToArray();
                    foreach (var list in lists)
                    {
                        lock (list)
                        {
                            // A list that let the adapter go meanwhile gets no more rows from it.
                            lock (_lists)
                                if (!_lists.Contains(list))
                                    continue;
                            list.RemoveAllViews();
                            // Every item is bound, where Android binds only the rows on screen; a
                            // view holder is never recycled to another position.
                            for (var position = 0; position < ItemCount; position++)
                            {
                                var viewType = GetItemViewType(position);
                                if (!_holders.TryGetValue((list, position), out var kept) || kept.ViewType != viewType)
                                    _holders[(list, position)] = kept = (viewType, OnCreateViewHolder(list, viewType));
                                var holder = kept.Holder;
                                holder.AdapterPosition = position;
                                holder.ItemViewType = viewType;
                                OnBindViewHolder(holder, position);
                                list.AddView(holder.ItemView);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Log.Error(nameof(RecyclerView), e.ToString());
                }
                finally
                {
                    Monitor.Exit(_pass);
                }
            }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            public View ItemView { get; }

            protected ViewHolder(View itemView)
            {
                ItemView = itemView;
            }

            public int AdapterPosition { get; internal set; }

            /// <summary>
            /// Always the same as AdapterPosition, where Android's can differ while a layout change
            /// is pending.
            /// </summary>
            public int LayoutPosition => AdapterPosition;

            public int ItemViewType { get; internal set; }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            public bool AutoMeasureEnabled { get; set; }

            /// <summary>
            /// The layout manager reports no children and a zero size, and the list never calls
            /// OnLayoutChildren or the layout methods below.
            /// </summary>
            public int ChildCount => 0;

            public int ItemCount => 0;

            public int PaddingLeft => 0;

            public int PaddingRight => 0;

            public int PaddingTop => 0;

            public int Width => 0;

            public int Height => 0;

            public abstract LayoutParams GenerateDefaultLayoutParams();

            public virtual void OnLayoutChildren(Recycler recycler, State state)
            {
            }

            public virtual bool CanScrollHorizontally() => false;

            public virtual bool CanScrollVertically() => false;

            public View GetChildAt(int index) => null;

            public int GetPosition(View view) => NoPosition;

            public int GetDecoratedMeasuredWidth(View child) => child.MeasuredWidth;

            public int GetDecoratedMeasuredHeight(View child) => child.MeasuredHeight;

            public void MeasureChildWithMargins(View child, int widthUsed, int heightUsed)
            {
            }

            public void LayoutDecorated(View child, int left, int top, int right, int bottom)
            {
            }

            public void AddView(View child)
            {
            }

            public void DetachAndScrapAttachedViews(Recycler recycler)
            {
            }

            public virtual void ScrollToPosition(int position)
            {
            }
        }

        public class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }

        public class Recycler
        {
            public View GetViewForPosition(int position) => new ViewGroup();
        }

        public class State
        {
            public int ItemCount => 0;
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
            {
            }
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }

            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context)
        {
        }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
        }

        public override RecyclerView.LayoutParams GenerateDefaultLayoutParams() => new RecyclerView.LayoutParams(-2, -2);

        public void ScrollToPositionWithOffset(int position, int offset)
        {
        }
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context)
        {
        }

        public void SetSpanSizeLookup(SpanSizeLookup spanSizeLookup)
        {
        }

        public abstract class SpanSizeLookup : Java.Lang.Object
        {
            public abstract int GetSpanSize(int position);
        }
    }

    public class LinearSnapHelper : Java.Lang.Object
    {
        public void AttachToRecyclerView(RecyclerView recyclerView)
        {
        }
    }
}

namespace AndroidX.RecyclerView.Widget
{
    using View = Android.Views.View;
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        public RecyclerView()
        {
        }

        public RecyclerView(Context context) : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public RecyclerView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public LayoutManager CurrentLayoutManager { get; private set; }

        public void SetLayoutManager(LayoutManager layout) => CurrentLayoutManager = layout;

        public LayoutManager GetLayoutManager() => CurrentLayoutManager;

        public void AddItemDecoration(ItemDecoration decor)
        {
        }

        public void AddOnScrollListener(OnScrollListener listener)
        {
        }

        public void RemoveOnScrollListener(OnScrollListener listener)
        {
        }

        public virtual void SmoothScrollToPosition(int position)
        {
        }

        public int GetChildAdapterPosition(View child) => NoPosition;

        public int ComputeHorizontalScrollOffset() => 0;

        public abstract class Adapter : Java.Lang.Object
        {
            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            /// <summary>
            /// Does nothing, and this list has no adapter property at all, so no rows are ever laid
            /// out, where Android redraws the rows.
            /// </summary>
            public void NotifyDataSetChanged()
            {
            }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            public View ItemView { get; }

            protected ViewHolder(View itemView)
            {
                ItemView = itemView;
            }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            public int ChildCount => 0;

            public int ItemCount => 0;

            public virtual bool CanScrollHorizontally() => false;

            public View GetChildAt(int index) => null;

            public int GetPosition(View view) => NoPosition;

            public void StartSmoothScroll(SmoothScroller smoothScroller)
            {
            }

            public virtual void SmoothScrollToPosition(RecyclerView recyclerView, State state, int position)
            {
            }
        }

        public class State
        {
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
            {
            }
        }

        public class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }

            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
            {
            }
        }

        public abstract class SmoothScroller : Java.Lang.Object
        {
            public int TargetPosition { get; set; }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
        }

        public virtual PointF ComputeScrollVectorForPosition(int targetPosition) => new PointF();

        public void ScrollToPositionWithOffset(int position, int offset)
        {
        }
    }

    public class LinearSmoothScroller : RecyclerView.SmoothScroller
    {
        public const int SnapToStart = -1;

        public LinearSmoothScroller(Context context)
        {
        }

        protected LinearSmoothScroller(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
        {
        }

        protected virtual int HorizontalSnapPreference => 0;

        public virtual PointF ComputeScrollVectorForPosition(int targetPosition) => new PointF();
    }

    public abstract class OrientationHelper
    {
        public static OrientationHelper CreateHorizontalHelper(RecyclerView.LayoutManager layoutManager) => new Horizontal();

        public abstract int StartAfterPadding { get; }

        public abstract int GetDecoratedStart(View view);

        private class Horizontal : OrientationHelper
        {
            public override int StartAfterPadding => 0;

            public override int GetDecoratedStart(View view) => 0;
        }
    }

    public abstract class SnapHelper : Java.Lang.Object
    {
        public virtual void AttachToRecyclerView(RecyclerView recyclerView)
        {
        }

        public abstract int[] CalculateDistanceToFinalSnap(RecyclerView.LayoutManager layoutManager, View targetView);

        public abstract View FindSnapView(RecyclerView.LayoutManager layoutManager);

        public abstract int FindTargetSnapPosition(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY);
    }

    public class PagerSnapHelper : SnapHelper
    {
        /// <summary>
        /// Zero distance, no snap view and NoPosition, where the real helper computes the page to
        /// snap to and the distance to it.
        /// </summary>
        public override int[] CalculateDistanceToFinalSnap(RecyclerView.LayoutManager layoutManager, View targetView) => new int[2];

        public override View FindSnapView(RecyclerView.LayoutManager layoutManager) => null;

        public override int FindTargetSnapPosition(RecyclerView.LayoutManager layoutManager, int velocityX, int velocityY) => RecyclerView.NoPosition;
    }
}

namespace Google.Android.Material.ProgressIndicator
{
    public class LinearProgressIndicator : ProgressBar
    {
    }
}

namespace Android.Widget
{
    public class ProgressBar : View
    {
        public int Progress { get; set; }
        public int Max { get; set; } = 100;
    }
}

namespace Android.Support.Design.Widget
{
    using View = Android.Views.View;
    using Android.Support.V4.View;

    /// <summary>
    /// A message at the bottom of the screen; showing it prints it. Its action runs when
    /// something calls Tap, as a user's touch would.
    /// </summary>
    public class Snackbar
    {
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        private Action<View> _action;

        private readonly List<Callback> _callbacks = new List<Callback>();

        public string Text { get; }

        public string ActionText { get; private set; }

        public View View { get; } = new ViewGroup();

        public static Snackbar Last { get; private set; }

        private Snackbar(string text)
        {
            Text = text;
            ((ViewGroup)View).AddView(new TextView { Text = text });
        }

        /// <summary>
        /// The view and duration are ignored, and the bar never hides by itself, where Android
        /// hides it after the duration.
        /// </summary>
        public static Snackbar Make(View view, string text, int duration) => new Snackbar(text);

        public Snackbar SetAction(string text, Action<View> action)
        {
            ActionText = text;
            _action = action;
            return this;
        }

        public Snackbar SetActionTextColor(int color) => this;

        public Snackbar AddCallback(Callback callback)
        {
            _callbacks.Add(callback);
            return this;
        }

        public void Show()
        {
            Last = this;
            Console.WriteLine($"[snackbar] {Text}{(ActionText != null ? $" [{ActionText}]" : string.Empty)}");
        }

        public void Dismiss()
        {
            if (Last == this)
                Last = null;
            // Callbacks get 0, which Android reports for a swipe, where a call to Dismiss gives 3
            // (DISMISS_EVENT_MANUAL).
            foreach (var callback in _callbacks)
                callback.OnDismissed(this, 0);
        }

        /// <summary>
        /// Runs the action without dismissing, where Android's action click also dismisses the bar
        /// with DISMISS_EVENT_ACTION.
        /// </summary>
        public void Tap() => _action?.Invoke(View);

        public class Callback
        {
            public virtual void OnDismissed(Snackbar transientBottomBar, int e) { }
        }
    }

    public class TabLayout : FrameLayout
    {
        public const int ModeFixed = 1;
        public const int GravityFill = 0;

        public int TabMode { get; set; }

        public int TabGravity { get; set; }

        public ViewPager Pager { get; private set; }

        /// <summary>
        /// Only keeps the pager, where Android makes a tab for each page title and keeps the
        /// selected tab and page in step.
        /// </summary>
        public void SetupWithViewPager(ViewPager viewPager) => Pager = viewPager;
    }

    public class CollapsingToolbarLayout : FrameLayout
    {
        public bool TitleEnabled { get; set; }
        public string Title { get; set; }
    }

    public class TextInputLayout : LinearLayout
    {
        public string Hint { get; set; }
        public string Error { get; set; }
    }

    public class TextInputEditText : EditText
    {
    }

    public class BottomNavigationView : FrameLayout
    {
    }
}
