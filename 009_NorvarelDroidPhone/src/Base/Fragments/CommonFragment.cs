using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using Norvarel.Droid.Phone.Base.Interfaces;

namespace Norvarel.Droid.Phone.Base.Fragments
{
    /// <summary>
    /// Base of the app's fragments: inflates its layout with bindings to its view model and
    /// gives the title, the toolbar, the keyboard and the action bar of the host activity.
    /// </summary>
    public class CommonFragment<TViewModel> : MvxFragment<TViewModel>, ICommonFragment where TViewModel : class, IMvxViewModel
    {
        readonly int _layoutId;

        public CommonFragment(int layoutId)
        {
            _layoutId = layoutId;
        }

        /// <summary>
        /// Also shown in the host's toolbar.
        /// </summary>
        public virtual string Title
        {
            get => Activity?.Title;
            set
            {
                if (Activity != null)
                    Activity.Title = value;
            }
        }

        public int Order { get; set; }

        public Android.Support.V7.Widget.Toolbar Toolbar => (Activity as MainActivity)?.Toolbar;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            return this.BindingInflate(_layoutId, null);
        }

        /// <summary>
        /// True when the fragment handled the back press itself.
        /// </summary>
        public virtual bool OnBackPressed() => false;

        public void HideKeyboard() => (Activity as ICommonActivity)?.HideKeyboard();

        public void ShowKeyboard(View view = null) => (Activity as ICommonActivity)?.ShowKeyboard(view);

        public void HideSupportActionBar() => (Activity as AppCompatActivity)?.SupportActionBar?.Hide();

        public void ShowSupportActionBar() => (Activity as AppCompatActivity)?.SupportActionBar?.Show();
    }
}
