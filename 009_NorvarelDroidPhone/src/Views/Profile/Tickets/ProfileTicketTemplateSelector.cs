/*
 * Maps each ticket-detail item to a layout. The view type chosen for an item is the layout
 * resource id itself, and GetItemLayoutId hands it back unchanged.
 */
using MvvmCross.Droid.Support.V7.RecyclerView.ItemTemplates;
using Norvarel.Core.ViewModels.Profile.Tickets.Items;

namespace Norvarel.Droid.Phone.Views.Profile.Tickets
{
    public class ProfileTicketTemplateSelector : MvxTemplateSelector<IProfileTicketDetailItemVM>
    {
        public override int GetItemLayoutId(int fromViewType)
        {
            // SelectItemViewType already returns a layout id, so the view type needs no further
            // lookup.
            return fromViewType;
        }

        protected override int SelectItemViewType(IProfileTicketDetailItemVM item)
        {
            var type = item.Type;

            // Types are tested in this order and the first match wins. That order decides the
            // layout if one item class derives from another class listed here.
            if (item is ProfileTicketTitleItemVM)
            {
                return Droid.Resource.Layout.profile_ticket_title;
            }
            else if (item is ProfileTicketDateTitleItemVM)
            {
                return Droid.Resource.Layout.profile_ticket_date_title;
            }
            else if (item is ProfileTicketQRCodeItemVM)
            {
                return Droid.Resource.Layout.profile_ticket_qrcode;
            }
            else if (item is ProfileTicketPaidItemVM)
            {
                return Droid.Resource.Layout.profile_ticket_paid;
            }
            else if (item is ProfileTicketToPayItemVM)
            {
                return Droid.Resource.Layout.profile_ticket_topay;
            }
            else if (item is ProfileTicketSummaryItemVM)
            {
                return Droid.Resource.Layout.profile_ticket_summary;
            }
            else if (item is ProfileTicketKeyValueItemVM)
            {
                return Droid.Resource.Layout.profile_ticket_key_value;
            }
            else if (item is ProfileTicketNavigationItemVM)
            {
                return Droid.Resource.Layout.profile_ticket_navigation;
            }
            else if (item is ProfileTicketSeparatorItemVM)
            {
                return Droid.Resource.Layout.profile_ticket_separator;
            }

            // An item of any other type gets -1 as its view type, and GetItemLayoutId passes that
            // -1 on as the layout id.
            return -1;
        }
    }
}
