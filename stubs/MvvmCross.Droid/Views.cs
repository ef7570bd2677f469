// Replacement of MvvmCross's Android views (not served by any registry): fragments that show a
// view model through a binding context, and recycler-view lists and adapters over an items
// source, in the Support and AndroidX flavours the app uses.
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Droid.Support.V4
{
    public class MvxFragment : Android.Support.V4.App.Fragment, IMvxView, IMvxBindingContextOwner, IMvxDataConsumer
    {
        public MvxFragment()
        {
            BindingContext = new MvxAndroidBindingContext(null, new MvxSimpleLayoutInflaterHolder(new LayoutInflater()));
        }

        public MvxFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : this()
        {
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }

        public event EventHandler ResumeCalled;

        public event EventHandler StartCalled;

        public override void OnStart()
        {
            base.OnStart();
            StartCalled?.Invoke(this, EventArgs.Empty);
        }

        public override void OnResume()
        {
            base.OnResume();
            ResumeCalled?.Invoke(this, EventArgs.Empty);
        }

        public override void OnDestroyView()
        {
            BindingContext.ClearAllBindings();
            base.OnDestroyView();
        }
    }

    public class MvxFragment<TViewModel> : MvxFragment where TViewModel : class, IMvxViewModel
    {
        public MvxFluentBindingDescriptionSet<MvxFragment<TViewModel>, TViewModel> CreateBindingSet()
            => new MvxFluentBindingDescriptionSet<MvxFragment<TViewModel>, TViewModel>(this);

        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }
    }

    /// <summary>
    /// Pull to refresh: Refresh runs the bound command, as the user's pull would.
    /// </summary>
    public class MvxSwipeRefreshLayout : Android.Widget.FrameLayout
    {
        public MvxSwipeRefreshLayout()
        {
        }

        public MvxSwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ICommand RefreshCommand { get; set; }

        /// <summary>
        /// Refreshing is only stored here and draws no spinner, unlike the support library's
        /// SwipeRefreshLayout, which MvvmCross's layout extends and which shows or hides its
        /// indicator from this flag.
        /// </summary>
        public bool Refreshing { get; set; }

        public void Refresh() => RefreshCommand?.Execute(null);
    }
}

namespace MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates
{
    public interface IMvxTemplateSelector
    {
        int ItemTemplateId { get; set; }
        int GetItemViewType(object forItemObject);
        int GetItemLayoutId(int fromViewType);
    }

    public abstract class MvxTemplateSelector<TItem> : IMvxTemplateSelector where TItem : class
    {
        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => SelectItemViewType(forItemObject as TItem);

        public abstract int GetItemLayoutId(int fromViewType);

        protected abstract int SelectItemViewType(TItem forItemObject);
    }

    public class MvxDefaultTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => 0;

        public int GetItemLayoutId(int fromViewType) => ItemTemplateId;
    }
}

namespace MvvmCross.Droid.Support.V7.RecyclerView
{
    using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
    using RecyclerView = Android.Support.V7.Widget.RecyclerView;

    public interface IMvxRecyclerAdapter
    {
        IEnumerable ItemsSource { get; set; }
        IMvxTemplateSelector ItemTemplateSelector { get; set; }
        ICommand ItemClick { get; set; }
        ICommand ItemLongClick { get; set; }
        int ItemCount { get; }
        object GetItem(int viewPosition);
    }

    public interface IMvxRecyclerViewHolder : IMvxDataConsumer
    {
    }

    public class MvxRecyclerViewHolder : RecyclerView.ViewHolder, IMvxBindingContextOwner, IMvxRecyclerViewHolder
    {
        /// <summary>
        /// A tap (or long tap) on the row runs Click (or LongClick), else its adapter's item command
        /// as it is at the tap, with the row's item.
        /// </summary>
        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView)
        {
            BindingContext = context;
            itemView.Click += (sender, e) => Run(Click ?? Adapter?.ItemClick);
            itemView.LongClick += (sender, e) => Run(LongClick ?? Adapter?.ItemLongClick);
        }

        /// <summary>
        /// The adapter whose item commands a tap runs, as they are at the time of the tap.
        /// </summary>
        internal MvxRecyclerAdapter Adapter { get; set; }

        private void Run(ICommand command)
        {
            if (command?.CanExecute(DataContext) == true)
                command.Execute(DataContext);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public ICommand Click { get; set; }

        public ICommand LongClick { get; set; }

        public int Id { get; set; }
    }

    /// <summary>
    /// Lists the items source through holders made from the template of each item's view type;
    /// GetItem and the holders' data contexts give the items.
    /// </summary>
    public class MvxRecyclerAdapter : RecyclerView.Adapter, IMvxRecyclerAdapter
    {
        private IEnumerable _itemsSource;

        public MvxRecyclerAdapter() : this(MvxAndroidBindingContextHelpers.Current())
        {
        }

        public MvxRecyclerAdapter(IMvxAndroidBindingContext bindingContext)
        {
            BindingContext = bindingContext;
        }

        public MvxRecyclerAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : this()
        {
        }

        protected IMvxAndroidBindingContext BindingContext { get; }

        protected void DebugTrace(string message)
        {
        }

        public IMvxTemplateSelector ItemTemplateSelector { get; set; } = new MvxDefaultTemplateSelector();

        public ICommand ItemClick { get; set; }

        public ICommand ItemLongClick { get; set; }

        public virtual IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                _itemsSource = Follow(_itemsSource, value, OnItemsSourceCollectionChanged);
                NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Takes a new items source, following its collection's changes instead of the old one's.
        /// </summary>
        internal static IEnumerable Follow(IEnumerable old, IEnumerable value, NotifyCollectionChangedEventHandler changed)
        {
            if (old is INotifyCollectionChanged oldObservable)
                oldObservable.CollectionChanged -= changed;
            if (value is INotifyCollectionChanged observable)
                observable.CollectionChanged += changed;
            return value;
        }

        private void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => NotifyDataSetChanged(e);

        /// <summary>
        /// Every collection change redraws the whole list, while MvvmCross's adapter maps each
        /// change's action to item-range notifications such as inserted, removed or moved.
        /// </summary>
        public virtual void NotifyDataSetChanged(NotifyCollectionChangedEventArgs e) => NotifyDataSetChanged();

        public override int ItemCount => _itemsSource?.Cast<object>().Count() ?? 0;

        public virtual object GetItem(int viewPosition) => _itemsSource?.Cast<object>().ElementAtOrDefault(viewPosition);

        protected virtual int GetViewPosition(object item)
        {
            var position = 0;
            foreach (var current in _itemsSource ?? Enumerable.Empty<object>())
            {
                if (Equals(current, item))
                    return position;
                position++;
            }
            return -1;
        }

        protected virtual int GetViewPosition(int itemsSourcePosition) => itemsSourcePosition;

        public override int GetItemViewType(int position) => ItemTemplateSelector.GetItemViewType(GetItem(position));

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemBindingContext = new MvxAndroidBindingContext(parent?.Context, BindingContext?.LayoutInflaterHolder);
            var itemView = InflateViewForHolder(parent, viewType, itemBindingContext);
            var holder = parent is AndroidX.RecyclerView.Widget.RecyclerView
                ? new MvvmCross.DroidX.RecyclerView.MvxRecyclerViewHolder(itemView, itemBindingContext)
                : new MvxRecyclerViewHolder(itemView, itemBindingContext);
            holder.Adapter = this;
            return holder;
        }

        protected virtual View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
            => bindingContext.BindingInflate(ItemTemplateSelector.GetItemLayoutId(viewType), parent, false);

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (holder is MvxRecyclerViewHolder viewHolder)
                viewHolder.DataContext = GetItem(position);
        }
    }

    /// <summary>
    /// A list bound to an items source; ItemClick runs as a tap on an item would.
    /// </summary>
    public class MvxRecyclerView : Android.Support.V7.Widget.RecyclerView
    {
        // A new adapter and a binding's new items, set from two threads, keep their order.
        private readonly object _adapterLock = new object();

        public MvxRecyclerView()
        {
            CurrentAdapter = new MvxRecyclerAdapter();
        }

        public MvxRecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0)
        {
        }

        /// <summary>
        /// The layout's MvxTemplateSelector ("Type, Assembly") and MvxItemTemplate pick the items'
        /// layouts; the items are laid out in a vertical list.
        /// </summary>
        public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            CurrentAdapter = new MvxRecyclerAdapter();
            SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(context));
            if ((attrs as AttributeSet)?["MvxTemplateSelector"] is string selector)
                ItemTemplateSelector = (IMvxTemplateSelector)Activator.CreateInstance(Type.GetType(selector, true));
            ItemTemplateId = MvvmCross.Platforms.Android.Binding.Views.MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
        }

        public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle, IMvxRecyclerAdapter adapter) : base(context, attrs, defStyle)
        {
            CurrentAdapter = (Adapter)adapter;
        }

        public MvxRecyclerView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            CurrentAdapter = new MvxRecyclerAdapter();
        }

        public new IMvxRecyclerAdapter Adapter
        {
            get => CurrentAdapter as IMvxRecyclerAdapter;
            set
            {
                lock (_adapterLock)
                {
                    HandOver(Adapter, value);
                    CurrentAdapter = (Android.Support.V7.Widget.RecyclerView.Adapter)value;
                }
            }
        }

        /// <summary>
        /// A new adapter takes over the items, the taps and the template selector bound before;
        /// the old one lets go of its items.
        /// </summary>
        internal static void HandOver(IMvxRecyclerAdapter old, IMvxRecyclerAdapter value)
        {
            if (old == null || value == null || old == value)
                return;
            value.ItemsSource ??= old.ItemsSource;
            old.ItemsSource = null;
            value.ItemClick ??= old.ItemClick;
            value.ItemLongClick ??= old.ItemLongClick;
            if (value.ItemTemplateSelector is MvxDefaultTemplateSelector)
                value.ItemTemplateSelector = old.ItemTemplateSelector;
        }

        public IEnumerable ItemsSource
        {
            get => Adapter?.ItemsSource;
            set
            {
                lock (_adapterLock)
                    Adapter.ItemsSource = value;
            }
        }

        public IMvxTemplateSelector ItemTemplateSelector
        {
            get => Adapter?.ItemTemplateSelector;
            set => Adapter.ItemTemplateSelector = value;
        }

        public int ItemTemplateId
        {
            get => ItemTemplateSelector?.ItemTemplateId ?? 0;
            set => ItemTemplateSelector.ItemTemplateId = value;
        }

        public ICommand ItemClick
        {
            get => Adapter?.ItemClick;
            set => Adapter.ItemClick = value;
        }

        public ICommand ItemLongClick
        {
            get => Adapter?.ItemLongClick;
            set => Adapter.ItemLongClick = value;
        }
    }
}

namespace MvvmCross.DroidX.RecyclerView.ItemTemplates
{
    /// <summary>
    /// The same selector as the support library's, so the lists share one adapter.
    /// </summary>
    public interface IMvxTemplateSelector : MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates.IMvxTemplateSelector
    {
    }

    public abstract class MvxTemplateSelector<TItem> : IMvxTemplateSelector where TItem : class
    {
        public int ItemTemplateId { get; set; }

        public int GetItemViewType(object forItemObject) => SelectItemViewType(forItemObject as TItem);

        public abstract int GetItemLayoutId(int fromViewType);

        protected abstract int SelectItemViewType(TItem forItemObject);
    }
}

namespace MvvmCross.DroidX.RecyclerView
{
    using MvvmCross.DroidX.RecyclerView.ItemTemplates;

    public interface IMvxRecyclerAdapter : MvvmCross.Droid.Support.V7.RecyclerView.IMvxRecyclerAdapter
    {
    }

    public class MvxRecyclerViewHolder : MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerViewHolder
    {
        public MvxRecyclerViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
        }
    }

    public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
    {
        private MvvmCross.Droid.Support.V7.RecyclerView.IMvxRecyclerAdapter _adapter;
        private readonly object _adapterLock = new object();

        public MvxRecyclerView()
        {
            Adapter = new MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerAdapter();
        }

        public MvxRecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0)
        {
        }

        /// <summary>
        /// The layout's MvxTemplateSelector ("Type, Assembly") and MvxItemTemplate pick the items'
        /// layouts.
        /// </summary>
        public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            // No layout manager is set, while MvvmCross's AndroidX list sets a vertical linear one
            // when the layout names none.
            Adapter = new MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerAdapter();
            if ((attrs as AttributeSet)?["MvxTemplateSelector"] is string selector)
                ItemTemplateSelector = (IMvxTemplateSelector)Activator.CreateInstance(Type.GetType(selector, true));
            Adapter.ItemTemplateSelector.ItemTemplateId = MvvmCross.Platforms.Android.Binding.Views.MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
        }

        public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle, IMvxRecyclerAdapter adapter) : base(context, attrs, defStyle)
        {
            Adapter = adapter;
        }

        public MvxRecyclerView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            Adapter = new MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerAdapter();
        }

        /// <summary>
        /// The adapter whose rows the list shows; a new one takes over the items, the tap and the
        /// template selector bound before, as the support library's list does.
        /// </summary>
        public MvvmCross.Droid.Support.V7.RecyclerView.IMvxRecyclerAdapter Adapter
        {
            get => _adapter;
            set
            {
                lock (_adapterLock)
                {
                    var old = _adapter;
                    MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView.HandOver(old, value);
                    (old as Android.Support.V7.Widget.RecyclerView.Adapter)?.DetachFrom(this);
                    _adapter = value;
                    (value as Android.Support.V7.Widget.RecyclerView.Adapter)?.AttachTo(this);
                }
            }
        }

        public IEnumerable ItemsSource
        {
            get => Adapter?.ItemsSource;
            set
            {
                lock (_adapterLock)
                    Adapter.ItemsSource = value;
            }
        }

        public IMvxTemplateSelector ItemTemplateSelector
        {
            // This gives null while the adapter holds the default selector, which implements only
            // the support interface, while MvvmCross returns the adapter's selector.
            get => Adapter?.ItemTemplateSelector as IMvxTemplateSelector;
            set => Adapter.ItemTemplateSelector = value;
        }

        public ICommand ItemClick
        {
            get => Adapter?.ItemClick;
            set => Adapter.ItemClick = value;
        }
    }
}

namespace MvvmCross.Platforms.Android
{
    public interface IMvxAndroidGlobals
    {
        Context ApplicationContext { get; }
    }
}

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    public class MvxViewPagerFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        public string Title { get; set; }
        public int ViewPagerResourceId { get; set; }
        public Type FragmentHostViewType { get; set; }
        public bool IsCacheableFragment { get; set; }

        public MvxViewPagerFragmentPresentationAttribute(string title, int viewPagerResourceId, Type activityHostViewModelType = null, bool addToBackStack = false, Type fragmentHostViewType = null, bool isCacheableFragment = false)
            : base(activityHostViewModelType, -1, addToBackStack)
        {
            Title = title;
            ViewPagerResourceId = viewPagerResourceId;
            FragmentHostViewType = fragmentHostViewType;
            IsCacheableFragment = isCacheableFragment;
        }

        /// <summary>
        /// The resource name is ignored and the pager id is always 0, while MvvmCross looks the
        /// name up among the app's id resources.
        /// </summary>
        public MvxViewPagerFragmentPresentationAttribute(string title, string viewPagerResourceName, Type activityHostViewModelType = null, bool addToBackStack = false, Type fragmentHostViewType = null, bool isCacheableFragment = false)
            : this(title, 0, activityHostViewModelType, addToBackStack, fragmentHostViewType, isCacheableFragment)
        {
        }
    }
}

namespace MvvmCross.Logging
{
    public interface IMvxLog
    {
        void Trace(Func<string> message);
        void Warn(string format, params object[] args);
    }
}

namespace MvvmCross.Exceptions
{
    public class MvxException : Exception
    {
        public MvxException(string message) : base(message)
        {
        }

        public MvxException(Exception inner, string message) : base(message, inner)
        {
        }
    }

    public static class MvxExceptionExtensions
    {
        public static string ToLongString(this Exception exception) => exception?.ToString() ?? string.Empty;
    }
}

namespace MvvmCross.IoC
{
    public class MvxPropertyInjector
    {
    }
}

