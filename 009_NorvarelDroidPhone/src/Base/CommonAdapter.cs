/*
 * Recycler adapter for MvvmCross-bound lists that inflates each holder from the layout id the item
 * template selector gives for its view type. The base adapter then binds the holder.
 */
using MvvmCross.Droid.Support.V7.RecyclerView;
using System;
using Android.Views;
using Java.Util;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Norvarel.Droid.Phone.Base
{
    public class CommonAdapter : MvxRecyclerAdapter
    {
        public CommonAdapter() : base()
        {
        }

        public CommonAdapter(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }

        protected CommonAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override View InflateViewForHolder(ViewGroup parent, int viewType, IMvxAndroidBindingContext bindingContext)
        {
            // The base call gets the layout id where it expects a view type. So the selector must
            // map every view type this adapter reports to a real layout resource.
            int itemResourceViewID = ItemTemplateSelector.GetItemLayoutId(viewType);
            return base.InflateViewForHolder(parent, itemResourceViewID, bindingContext);
        }
    }
}
