/*
 * Help topics screen that fills its recycler view with a HelpTopicsAdapter built on this
 * fragment's binding context, titles itself from the view model and shows the shared support
 * action bar on each resume.
 */
using Android.Content;
using Android.Views;
using Android.OS;
using Android.Support.V7.Widget;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Help;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Adapters;

namespace Norvarel.Droid.Phone.Views.Help
{
    public class HelpTopicsFragment: CommonFragment<HelpTopicsViewModel>
    {
        public HelpTopicsFragment() : base(Resource.Layout.FragmentHelpTopics)
        { 
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.recyclerView);
            // The adapter is given the fragment's binding context rather than creating its own.
            recyclerView.Adapter = new HelpTopicsAdapter(BindingContext);

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();

            ShowSupportActionBar();
        }
    }
}
