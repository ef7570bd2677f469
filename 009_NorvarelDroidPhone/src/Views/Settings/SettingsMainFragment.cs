/*
 * Builds the main settings list. Once the base class has produced the view from FSettingsMain, the
 * fragment takes its title from the view model. It then fills the xList recycler with a
 * SettingsAdapter that uses SettingsMainListItem for rows and the fragment's binding context for
 * their data.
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
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V4;
using MvvmCross.Platforms.Android.Binding.Views;
using Norvarel.Core.ViewModels.Settings;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Adapters;

namespace Norvarel.Droid.Phone.Views.Settings
{
    public class SettingsMainFragment : CommonFragment<SettingsMainViewModel>
    {
        private View language;

        public SettingsMainFragment() : base(Resource.Layout.FSettingsMain)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            this.Title = ViewModel.Title;
            // xList must exist in FSettingsMain, since the result is used without a null check.
            var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.xList);
            recyclerView.Adapter = new SettingsAdapter(this.BindingContext, Resource.Layout.SettingsMainListItem);
            return view;
        }
    }
}
