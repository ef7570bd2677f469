/*
 * Maps each match info item view model to its row layout, using the layout resource id itself as
 * the RecyclerView view type, so GetItemLayoutId just hands the type back. The checks run in a
 * fixed order by item class.
 */
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using MvvmCross.ViewModels;
using Norvarel.Core.ViewModels.Match.Items;

namespace Norvarel.Droid.Phone.Views.Match.Pages
{
    public class MatchInfoTemplateSelector : MvxTemplateSelector<MvxViewModel>
    {
        public override int GetItemLayoutId(int fromViewType)
        {
            // The view type already is the layout id chosen in SelectItemViewType.
            return fromViewType;
        }

        protected override int SelectItemViewType(MvxViewModel item)
        {
            if (item is MatchInfoScoreItemVM)
            {
                return Resource.Layout.match_info_type_score;
            }
            if (item is MatchInfoLiveItemVM)
            {
                return Resource.Layout.match_info_type_live;
            }
            if (item is MatchInfoTimerItemVM)
            {
                return Resource.Layout.match_info_type_timer;
            }
            if (item is MatchInfoLineItemVM)
            {
                return Resource.Layout.match_info_type_line;
            }
            if (item is MatchInfoActionItemVM)
            {
                return Resource.Layout.match_info_type_action;
            }
            if (item is MatchInfoSeparatorItemVM)
            {
                return Resource.Layout.match_info_type_separator;
            }
            if (item is MatchInfoMoreItemVM)
            {
                return Resource.Layout.match_info_type_more;
            }
            if (item is MatchInfoEventItemVM)
            {
                return Resource.Layout.match_info_type_event;
            }
            // Items of any other class get -1, which GetItemLayoutId passes on unchanged.
            return -1;
        }
    }
}
