/*
 * A single-line feedback form field built on the shared TextFieldItemVM. Setting Id also picks the
 * keyboard type: Order, Sector, Row and Seat get a numeric one, Phone and Email get their own, and
 * every other id gets the default. So InputType set before Id is overwritten; setting Id =
 * FeedbackFormItemId.Seat, for example, always gives TextFieldInputType.Numeric.
 */
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Help.Items
{
    public class FeedbackFormTextFieldItemVM : TextFieldItemVM, IFeedbackFormItemVM
    {
        private FeedbackFormItemId id;
        public FeedbackFormItemId Id
        {
            get => id;
            set
            {
                id = value;
                InputType = value switch
                {
                    FeedbackFormItemId.Order or FeedbackFormItemId.Sector or FeedbackFormItemId.Row or FeedbackFormItemId.Seat => TextFieldInputType.Numeric,
                    FeedbackFormItemId.Phone => TextFieldInputType.Phone,
                    FeedbackFormItemId.Email => TextFieldInputType.Email,
                    _ => TextFieldInputType.Default,
                };
            }
        }

        public FeedbackFormItemType ItemType => FeedbackFormItemType.TextField;

        /// <summary>
        /// Only the placeholder is set here; Id, and so InputType, must be assigned separately.
        /// </summary>
        public FeedbackFormTextFieldItemVM(string placeholder = null)
        {
            Placeholder = placeholder;
        }
    }
}
