using System;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;

namespace Norvarel.Droid.Phone.Controls.BindableViewPager
{
    /// <summary>
    /// A pager over a BindableViewPagerAdapter: CurrentPageIndex follows the page shown, and a
    /// page selected by the user runs PageSelectedCommand with its index.
    /// </summary>
    [Register("Norvarel.Droid.Phone.Controls.BindableViewPager.BindableViewPager")]
    public class BindableViewPager : ViewPager
    {
        int _currentPageIndex;

        public BindableViewPager()
        {
            PageSelected += OnPageSelected;
        }

        public BindableViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            PageSelected += OnPageSelected;
        }

        protected BindableViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            PageSelected += OnPageSelected;
        }

        public new BindableViewPagerAdapter Adapter
        {
            get => base.Adapter as BindableViewPagerAdapter;
            set => base.Adapter = value;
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
            CurrentPageIndexChanged?.Invoke(this, EventArgs.Empty);
            if (PageSelectedCommand?.CanExecute(e.Position) == true)
                PageSelectedCommand.Execute(e.Position);
        }
    }
}
