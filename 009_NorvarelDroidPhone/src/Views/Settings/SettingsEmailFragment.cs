/*
 * Builds the email settings screen from the FSettingsEmail layout. The only extra work is copying
 * the view model's title onto the fragment as the view is created.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Droid.Support.V7.RecyclerView;
using MvvmCross.Binding;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.Views;
using Norvarel.Core.ViewModels.Settings;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Settings
{
    public class SettingsEmailFragment : CommonFragment<SettingsEmailViewModel>
    {
        public SettingsEmailFragment() : base(Resource.Layout.FSettingsEmail)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The title is read before the base call here, so ViewModel must already be set when
            // OnCreateView starts.
            this.Title = ViewModel.Title;
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            return view;
        }
    }
}
