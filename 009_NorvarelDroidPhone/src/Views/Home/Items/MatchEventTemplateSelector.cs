/*
 * Chooses the list layout for each match event item; the layout resource id itself serves as the
 * RecyclerView view type.
 */
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using Norvarel.Core.ViewModels.Match.Items;

namespace Norvarel.Droid.Phone.Views.Home.Items
{
    public class MatchEventTemplateSelector : MvxTemplateSelector<IMatchEventItemVM>
    {
        /// <summary>
        /// View types are layout ids, so they go back unchanged.
        /// </summary>
        public override int GetItemLayoutId(int fromViewType)
        {
            return fromViewType;
        }

        protected override int SelectItemViewType(IMatchEventItemVM item)
        {
            if (item is MatchPeriodItemVM)
            {
                return Resource.Layout.MatchPeriodItem;
            }
            else if (item is MatchGoalItemVM goalEvent)
            {
                // A highlighted goal gets the large goal layout; any other goal gets the regular
                // one.
                return goalEvent.Highlighted ? Resource.Layout.MatchGoalBigItem : Resource.Layout.MatchGoalItem;
            }
            else if (item is MatchRemovalItemVM)
            {
                return Resource.Layout.MatchRemovalItem;
            }

            // Item types not listed here give -1, and that -1 then reaches GetItemLayoutId as a
            // layout id.
            return -1;
        }
    }
}
