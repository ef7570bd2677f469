using System;
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using MvvmCross.Platforms.Android.Binding.Views;

namespace Norvarel.Droid.Phone.Controls.BindableViewPager
{
    /// <summary>
    /// A pager over a BindableViewPagerAdapter: CurrentPageIndex and SelectedItem follow the page
    /// shown, and a page selected by the user runs PageSelectedCommand with its index. The layout's
    /// item template, and items, item tap and selected item bound before the adapter is set, are
    /// kept and handed to it, as BindableFragmentPager does.
    /// </summary>
    [Register("Norvarel.Droid.Phone.Controls.BindableViewPager.BindableViewPager")]
    public class BindableViewPager : ViewPager
    {
        int _currentPageIndex;
        IEnumerable _itemsSource;
        ICommand _itemClick;
        int _itemTemplateId;
        object _selectedItem;

        public BindableViewPager()
        {
            PageSelected += OnPageSelected;
        }

        public BindableViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            PageSelected += OnPageSelected;
            _itemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
        }

        protected BindableViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            PageSelected += OnPageSelected;
        }

        public new BindableViewPagerAdapter Adapter
        {
            get => base.Adapter as BindableViewPagerAdapter;
            set
            {
                if (value != null)
                {
                    value.ItemTemplateId = _itemTemplateId;
                    value.ItemsSource = _itemsSource;
                    value.ItemClick = _itemClick;
                }
                base.Adapter = value;
                SelectedItem = _selectedItem;
            }
        }

        public event EventHandler SelectedItemChanged;

        /// <summary>
        /// The item of the page shown; set, it shows that item's page once the items hold it.
        /// </summary>
        public object SelectedItem
        {
            get => _selectedItem;
            set
            {
                _selectedItem = value;
                var position = value == null ? -1 : Adapter?.GetDataContextPosition(value) ?? -1;
                if (position >= 0)
                    SetCurrentItem(position, false);
            }
        }

        public IEnumerable ItemsSource
        {
            get => Adapter?.ItemsSource ?? _itemsSource;
            set
            {
                _itemsSource = value;
                if (Adapter != null)
                    Adapter.ItemsSource = value;
            }
        }

        public ICommand ItemClick
        {
            get => Adapter?.ItemClick ?? _itemClick;
            set
            {
                _itemClick = value;
                if (Adapter != null)
                    Adapter.ItemClick = value;
            }
        }

        public ICommand PageSelectedCommand { get; set; }

        public event EventHandler CurrentPageIndexChanged;

        public int CurrentPageIndex
        {
            get => _currentPageIndex;
            set => SetCurrentItem(value, true);
        }

        void OnPageSelected(object sender, PageSelectedEventArgs e)
        {
            _currentPageIndex = e.Position;
            _selectedItem = Adapter?.GetRawItem(e.Position);
            CurrentPageIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedItemChanged?.Invoke(this, EventArgs.Empty);
            if (PageSelectedCommand?.CanExecute(e.Position) == true)
                PageSelectedCommand.Execute(e.Position);
        }
    }
}
