/*
 * Extends the MvvmCross recycler view so that, when its item template selector is an
 * AdFoxTemplateSelector, the selector receives the list's base item template id read from the
 * layout's XML attributes.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Platforms.Android.Binding.Views;
using Norvarel.Droid.Phone.Views.AdFox;

namespace Norvarel.Droid.Phone.Controls.AdFox
{
    public class AdFoxRecyclerView : MvxRecyclerView
    {
        /// <summary>
        /// Used by the Xamarin runtime to wrap an existing Java instance; no template id is read on
        /// this path.
        /// </summary>
        public AdFoxRecyclerView(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        public AdFoxRecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0,
            new MvxRecyclerAdapter())
        {
        }

        public AdFoxRecyclerView(Context context, IAttributeSet attrs, int defStyle) : this(context, attrs, defStyle,
            new MvxRecyclerAdapter())
        {
        }

        public AdFoxRecyclerView(Context context, IAttributeSet attrs, int defStyle,
            IMvxRecyclerAdapter adapter) : base(
            context, attrs, defStyle)
        {
            // Any other selector type, or none, is left untouched.
            var ts = ItemTemplateSelector as AdFoxTemplateSelector;
            if (ts != null)
            {
                ts.BaseItemId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);
            }
        }
    }
}
