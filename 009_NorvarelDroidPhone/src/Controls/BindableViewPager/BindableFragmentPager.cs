/*
 * A ViewPager that exposes bindable page index, selected item, items source, template and click
 * command, and passes them on to a BindablePagerAdapter. Values set before any adapter exists are
 * cached in fields and copied into the adapter when it is assigned. Moves made through
 * CurrentPageIndex or SelectedItem clear invokeOnPageSelect around SetCurrentItem, so those moves
 * do not run PageSelectedCommand or ItemSelectedCommand. A selected item the adapter cannot yet
 * locate is parked in _pendingSelectedItem and retried whenever ItemsSource or Adapter changes.
 */
using System;
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Support.V4.View;
using MvvmCross.Platforms.Android.Binding.Views;

namespace Norvarel.Droid.Phone.Controls.BindableViewPager
{
    [Register("Norvarel.Droid.Phone.Controls.BindableViewPager.BindableFragmentPager")]
    public class BindableFragmentPager : ViewPager
    {
        /// <summary>
        /// When true, detaching from the window disposes the adapter and drops the cached items
        /// source.
        /// </summary>
        public bool DisposeAdapterOnDetached { get; set; } = true;
        private int _currentPageIndex;
        /// <summary>
        /// Item requested through SelectedItem before the adapter could find it; applied by
        /// HandlePendingSelectedItem.
        /// </summary>
        private object _pendingSelectedItem;
        private object _selectedItem;
        /// <summary>
        /// Cleared while the pager moves itself so OnPageSelected ignores that change; each
        /// clearing saves and restores the previous value.
        /// </summary>
        bool invokeOnPageSelect = true;
        /// <summary>
        /// Returned by ItemsSource while no adapter is attached, and copied into the first adapter
        /// assigned.
        /// </summary>
        protected IEnumerable itemsSource;
        private int itemTemplateId;
        private ICommand _itemClick;
        private ICommand _pageSelectedCommand;
        private ICommand _itemSelectedCommand;

        protected BindableFragmentPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public BindableFragmentPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            ItemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
        }

        /// <summary>
        /// When false, OnRestoreInstanceState keeps _currentPageIndex instead of the page saved in
        /// the instance state.
        /// </summary>
        public bool RestoreCurrentPageInstance { get; set; }

        public new BindablePagerAdapter Adapter
        {
            get { return base.Adapter as BindablePagerAdapter; }
            set
            {
                var existingAdapter = Adapter;
                if (existingAdapter == value)
                    return;

                if (value != null)
                {
                    // A replacement adapter inherits items, template and click command from the
                    // adapter it replaces; a first adapter takes the cached fields instead.
                    if (existingAdapter is not null)
                    {
                        value.ItemsSource = existingAdapter.ItemsSource;
                        value.ItemTemplateId = existingAdapter.ItemTemplateId;
                        value.ItemClick = existingAdapter.ItemClick;
                    }
                    else
                    {
                        value.ItemsSource = itemsSource;
                        value.ItemTemplateId = itemTemplateId;
                        value.ItemClick = _itemClick;
                    }
                }
                if (existingAdapter is not null)
                {
                    // The old adapter is disposed before the new one is attached.
                    existingAdapter.Dispose();
                    existingAdapter = null;
                }

                base.Adapter = value;

                // A pending selection wins; otherwise the pager jumps without animation to the
                // stored index, for example back to page 2 after an adapter swap.
                if (_pendingSelectedItem != null)
                    HandlePendingSelectedItem();
                else if (value is not null)
                    SetCurrentItem(_currentPageIndex, false);
            }
        }

        public event EventHandler CurrentPageIndexChanged;

        public int CurrentPageIndex
        {
            get { return _currentPageIndex; }
            set
            {
                _currentPageIndex = value;

                var raise = invokeOnPageSelect;
                invokeOnPageSelect = false;
                SetCurrentItem(value, true);
                invokeOnPageSelect = raise;

                // Setting an index discards any pending selection and derives the selected item
                // from the adapter; CurrentPageIndexChanged is not raised on this path.
                _pendingSelectedItem = null;
                _selectedItem = Adapter?.GetRawItem(value);
                SelectedItemChanged?.Invoke(this, null);
            }
        }

        public event EventHandler SelectedItemChanged;

        public object SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Null and the already selected item are ignored, so null cannot clear the
                // selection.
                if (_selectedItem == value || value == null) return;

                // position is a nullable int: with no adapter it is null, and null >= 0 is false,
                // so the value is parked as pending, as it is for a negative index.
                var position = Adapter?.GetItemVMPosition(value);
                if (position >= 0)
                {
                    _selectedItem = value;
                    _pendingSelectedItem = null;

                    var raise = invokeOnPageSelect;
                    invokeOnPageSelect = false;
                    SetCurrentItem(position.Value, true);
                    invokeOnPageSelect = raise;

                    _currentPageIndex = position.Value;
                    CurrentPageIndexChanged?.Invoke(this, null);
                }
                else
                {
                    _pendingSelectedItem = value;
                }
            }
        }

        public virtual IEnumerable ItemsSource
        {
            get { return Adapter?.ItemsSource ?? itemsSource; }
            set
            {
                itemsSource = value;
                if (Adapter is not null)
                    Adapter.ItemsSource = value;

                // New items may contain the pending item, so selecting it is retried.
                HandlePendingSelectedItem();
            }
        }

        public int ItemTemplateId
        {
            get { return Adapter?.ItemTemplateId ?? itemTemplateId; }
            set
            {
                itemTemplateId = value;
                if (Adapter is not null)
                    Adapter.ItemTemplateId = value;
            }
        }

        public ICommand ItemClick
        {
            get { return Adapter?.ItemClick ?? _itemClick; }
            set
            {
                _itemClick = value;
                if (Adapter is not null)
                    Adapter.ItemClick = value;
            }
        }

        public ICommand PageSelectedCommand
        {
            get { return _pageSelectedCommand; }
            set { _pageSelectedCommand = value; }
        }

        public ICommand ItemSelectedCommand
        {
            get { return _itemSelectedCommand; }
            set { _itemSelectedCommand = value; }
        }

        private void HandlePendingSelectedItem()
        {
            if (_pendingSelectedItem == null) return;
            SelectedItem = _pendingSelectedItem;
        }

        /// <summary>
        /// For a PageSelected event at e.Position, the index and selected item are updated, both
        /// change events fire and both commands run, in that order.
        /// </summary>
        protected virtual void OnPageSelected(object sender, PageSelectedEventArgs e)
        {
            if (!invokeOnPageSelect) return;
            ExecutePageChagedCommand(PageSelectedCommand, e.Position);
            ExecuteItemChagedCommand(ItemSelectedCommand, Adapter?.GetRawItem(e.Position));
        }

        protected virtual void ExecutePageChagedCommand(ICommand command, int toPage)
        {
            _currentPageIndex = toPage;
            CurrentPageIndexChanged?.Invoke(this, null);
            ExecuteCommand(command, toPage);
        }

        protected virtual void ExecuteItemChagedCommand(ICommand command, object item)
        {
            _selectedItem = item;
            SelectedItemChanged?.Invoke(this, null);
            ExecuteCommand(command, item);
        }

        protected virtual void ExecuteCommand(ICommand command, object parameter)
        {
            if (command == null) return;
            if (!command.CanExecute(parameter)) return;
            command.Execute(parameter);
        }

        protected override void OnAttachedToWindow()
        {
            // Added on attach and removed on detach, so reattaching never adds a second handler.
            PageSelected += OnPageSelected;
            base.OnAttachedToWindow();
        }

        protected override void OnDetachedFromWindow()
        {
            PageSelected -= OnPageSelected;
            if (DisposeAdapterOnDetached)
            {
                // After this a newly assigned adapter starts with no items until ItemsSource is
                // set again.
                var adapter = Adapter;
                base.Adapter = null;
                adapter?.Dispose();
                itemsSource = null;
            }
            base.OnDetachedFromWindow();
        }

        public override void OnRestoreInstanceState(IParcelable state)
        {
            // Keeps the base restore, which may move to the saved page, from running page commands
            // when that page is being discarded.
            bool raise = invokeOnPageSelect;
            if (!RestoreCurrentPageInstance)
            {
                invokeOnPageSelect = false;
            }

            base.OnRestoreInstanceState(state);

            if (!RestoreCurrentPageInstance)
            {
                SetCurrentItem(_currentPageIndex, false);
                invokeOnPageSelect = raise;
            }
        }
    }
}
