/*
 * A PagerAdapter that builds each page as an MvxListItemView bound to one element of ItemsSource,
 * with ItemTemplateId as its layout. It subscribes weakly to collection-change notifications and
 * calls NotifyDataSetChanged, and since GetItemPosition always answers PositionNone, each refresh
 * makes the pager rebuild all pages. Clicking a page runs ItemClick with that page's item.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;

using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Views;
using MvvmCross;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.WeakSubscription;

namespace Norvarel.Droid.Phone.Controls.BindableViewPager
{
    public class BindableViewPagerAdapter : PagerAdapter
    {
        public delegate void TuneCellDelegate(MvxListItemView cell);
        /// <summary>
        /// Optional hook called on each new page view before its click listener is set and it is
        /// added to the container.
        /// </summary>
        public TuneCellDelegate TuneCell { get; set; }

        private IDisposable _subscription;
        private IEnumerable _itemsSource;
        protected ICommand _itemClick;
        int _itemTemplateId;

        /// <summary>
        /// Count and GetRawItem use enumeration extensions, so a source that is not an IList is
        /// walked from the start on each call.
        /// </summary>
        public override int Count => _itemsSource?.Count() ?? 0;

        public IEnumerable ItemsSource
        {
            get { return _itemsSource; }
            set { SetItemsSource(value); }
        }

        public ICommand ItemClick
        {
            get { return _itemClick; }
            set
            {
                if (_itemClick == value)
                    return;
                _itemClick = value;
            }
        }

        public int ItemTemplateId
        {
            get => _itemTemplateId;
            set
            {
                // A template id of zero or less is stored without refreshing the pages.
                if (_itemTemplateId == value) return;
                _itemTemplateId = value;
                if (_itemTemplateId > 0)
                    NotifyDataSetChanged();
            }
        }

        public Context Context { get; }
        public IMvxBindingContext BindingContext { get; }
        public LayoutInflater LayoutInflater { get; }

        /// <summary>
        /// Uses the application context and the binding context current at construction time.
        /// </summary>
        public BindableViewPagerAdapter() : this(Android.App.Application.Context, MvxAndroidBindingContextHelpers.Current())
        {
        }

        public BindableViewPagerAdapter(Context context) : this(context, MvxAndroidBindingContextHelpers.Current())
        {
        }

        public BindableViewPagerAdapter(Context context, IMvxBindingContext bindingContext)
        {
            BindingContext = bindingContext;
            Context = context;
            LayoutInflater = LayoutInflater.From(context);
        }

        protected BindableViewPagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected virtual void SetItemsSource(IEnumerable value)
        {
            if (_itemsSource == value)
                return;

            // The old weak subscription is disposed first so the previous collection stops
            // triggering refreshes.
            if (_subscription is not null)
            {
                _subscription.Dispose();
                _subscription = null;
            }
            _itemsSource = value;

            if (_itemsSource != null && !(_itemsSource is IList))
            {
                Mvx.IoCProvider.Resolve<IMvxLog>()
                    .Warn("Binding to IEnumerable rather than IList - this can be inefficient, especially for large lists");
            }

            // Only sources that raise collection-change events keep the pages in step with later
            // edits.
            if (_itemsSource is INotifyCollectionChanged newObservable)
                _subscription = newObservable.WeakSubscribe(OnItemsSourceCollectionChanged);

            NotifyDataSetChanged();
        }

        protected virtual void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Skips quietly when the command or item is null or CanExecute returns false.
        /// </summary>
        protected virtual void ExecuteCommandOnItem(ICommand command, object dataContext)
        {
            if (command == null)
                return;
            var item = dataContext;
            if (item == null)
                return;
            if (!command.CanExecute(item))
                return;
            command.Execute(item);
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var rawItem = GetRawItem(position);
            var view = new MvxListItemView(Context, new MvxSimpleLayoutInflaterHolder(LayoutInflater), rawItem, container, ItemTemplateId);
            var content = view.Content;

            TuneCell?.Invoke(view);
            // The lambda reads ItemClick at click time, so a command set after the page was built
            // is still used.
            content.SetOnClickListener(new BindableViewPagerClickListener(rawItem, (@object) => { ExecuteCommandOnItem(ItemClick, @object); }));
            container.AddView(content);
            // The content view itself is the page key, which is why IsViewFromObject compares
            // references.
            return content;
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return view == @object;
        }

        public int GetDataContextPosition(object dataContext)
        {
            var irPosition = ItemsSource?.GetPosition(dataContext);
            // Returns -1 when ItemsSource is null.
            return irPosition ?? -1;
        }

        public object GetRawItem(int position)
        {
            return _itemsSource?.ElementAt(position);
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var view = (View)@object;
            container.RemoveView(view);
        }

        public override int GetItemPosition(Java.Lang.Object @object)
        {
            // PositionNone tells the ViewPager no existing page keeps its place, so after
            // NotifyDataSetChanged each page is destroyed and instantiated again.
            return PositionNone;
        }
    }
}
