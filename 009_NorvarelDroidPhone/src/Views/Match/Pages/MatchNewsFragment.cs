/*
 * Shows match news in the list_news recycler view. The list uses a RefreshAdapter that is given
 * both the binding context and the view model, and it is attached once the view has been created.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Match.Pages;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Match.Pages
{
    public class MatchNewsFragment : CommonFragment<MatchNewsViewModel>
    {
		public MatchNewsFragment() : base(Resource.Layout.fragment_match_page_news)
        {
		}

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var list = view.FindViewById<MvxRecyclerView>(Resource.Id.list_news);
            list.Adapter = new RefreshAdapter(BindingContext, ViewModel);
        }
    }
}
