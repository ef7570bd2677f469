/*
 * Shows the match table page, giving its list an adapter with a header row right after the base
 * fragment inflates the layout.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Droid.Support.V7.RecyclerView;
using Norvarel.Core.ViewModels.Match.Pages;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Fragments;

namespace Norvarel.Droid.Phone.Views.Match.Pages
{
    public class MatchTableFragment : CommonFragment<MatchTableViewModel>
    {
        public MatchTableFragment() : base(Resource.Layout.fragment_match_page_table)
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var res = base.OnCreateView(inflater, container, savedInstanceState);

            // The adapter is attached to the newly inflated view before it is returned, with
            // match_table_element_header as the header layout and -1 as the third argument.
            var list = res.FindViewById<MvxRecyclerView>(Resource.Id.list);
            list.Adapter = new MvxRecyclerAdapterWithHeaderAndFooter(BindingContext, Resource.Layout.match_table_element_header, -1);

            return res;
        }
    }
}
