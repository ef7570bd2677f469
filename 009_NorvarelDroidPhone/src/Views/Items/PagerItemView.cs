/*
 * A FrameLayout that also implements the MvvmCross view and data-consumer interfaces, so it can
 * stand in wherever a bindable item view is expected. ViewModel and DataContext are plain
 * auto-properties with no change notification.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Base;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace Norvarel.Droid.Phone.Views.Items
{
    public class PagerItemView : FrameLayout, IMvxView, IMvxDataConsumer
    {
        /// <summary>
        /// Inflate with this as root attaches the layout's views as children of this frame; unlike
        /// the other constructors, this path does not call Initialize.
        /// </summary>
        public PagerItemView(Context context, int resourceId) : base(context)
        {
            Inflate(context, resourceId, this);
        }

        public PagerItemView(Context context) : base(context)
        {
            Initialize();
        }

        public PagerItemView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public PagerItemView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        #region IMvxView implementation

        public IMvxViewModel ViewModel { get; set; }
        public object DataContext { get; set; }

        #endregion

        private void Initialize()
        {

        }
    }
}
