/*
 * Fragment that inflates one layout, given by id, with MvvmCross bindings, and keeps that id
 * across state saves so that a fragment recreated through the parameterless constructor still
 * knows which layout to inflate.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Object = Java.Lang.Object;

namespace Norvarel.Droid.Phone.Controls.BindableViewPager
{
    public class BindableViewPagerFragment : MvxFragment
    {
        /// <summary>
        /// Stays -1 until set by the constructor or read back from saved state.
        /// </summary>
        public int LayoutId { get; private set; } = -1;

        public BindableViewPagerFragment()
        {
        }

        public BindableViewPagerFragment(int layoutId)
        {
            LayoutId = layoutId;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            GetLayoutId(savedInstanceState);

            this.EnsureBindingContextIsSet(inflater);
            // The binding context is set before inflating so the layout's bindings have a source.
            // The null parent leaves attaching the view to the pager.
            return this.BindingInflate(LayoutId, null);
        }

        private static string SAVE_STATE_LAYOUT_ID = "MvxPagerSaveStateLayoutID";
        public override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutInt(SAVE_STATE_LAYOUT_ID, LayoutId);
            outState.PutString("WORKAROUND_FOR_BUG_19917_KEY", "WORKAROUND_FOR_BUG_19917_VALUE");
            base.OnSaveInstanceState(outState);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            GetLayoutId(savedInstanceState);
            base.OnCreate(savedInstanceState);
        }

        private void GetLayoutId(Bundle savedInstanceState)
        {
            // With no bundle, or no saved key in it, LayoutId keeps its current value.
            if (savedInstanceState != null && savedInstanceState.ContainsKey(SAVE_STATE_LAYOUT_ID))
            {
                LayoutId = savedInstanceState.GetInt(SAVE_STATE_LAYOUT_ID);
            }
        }
    }
}
