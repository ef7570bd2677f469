/*
 * Click listener that holds its data context only weakly and passes it to the given action on
 * click; once that object has been collected, clicks invoke nothing.
 */
using Android.Views;
using System;

namespace Norvarel.Droid.Phone.Controls.BindableViewPager
{
    public class BindableViewPagerClickListener : Java.Lang.Object, View.IOnClickListener
    {
        protected WeakReference<object> _datacontextReference;
        protected Action<object> _onClick;
        public BindableViewPagerClickListener(object dataContext, Action<object> onClick)
        {
            _datacontextReference = new WeakReference<object>(dataContext);
            _onClick = onClick;
        }

        void View.IOnClickListener.OnClick(View view)
        {
            if (_datacontextReference.TryGetTarget(out var dataContext))
            {
                _onClick?.Invoke(dataContext);
            }
        }
    }
}
