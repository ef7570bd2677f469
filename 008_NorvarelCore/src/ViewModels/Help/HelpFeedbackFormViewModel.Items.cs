/*
 * Builds the feedback form for a FeedbackType by creating the items, keeping each in its own
 * property and grouping them into FormGroups under section titles. Text field items call
 * DoneCommand's RaiseCanExecuteChanged on each edit, and the photo item does so on any property
 * change.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Resources.Help;
using Norvarel.Core.ViewModels.Help.Items;

namespace Norvarel.Core.ViewModels.Help
{
    public partial class HelpFeedbackFormViewModel
    {
        /// <summary>
        /// A question without a ticket asks for the contact fields and a comment; one about a
        /// ticket adds the ticket's order and place; a return request adds a photo too. Every edit
        /// re-evaluates DoneCommand.
        /// </summary>
        private void SetupItems(FeedbackType type)
        {
            NameForm = SetupTextField(HelpResources.Name, FeedbackFormItemId.Name);
            PhoneForm = SetupTextField(HelpResources.Phone, FeedbackFormItemId.Phone);
            EmailForm = SetupTextField(HelpResources.Email, FeedbackFormItemId.Email);
            // The comment item is built directly rather than through SetupTextField, so it gets no
            // text-change callback here.
            CommentForm = new FeedbackFormTextViewItemVM(HelpResources.Comment, 1000) { Id = FeedbackFormItemId.Comment };

            var groups = new List<FeedbackFormGroup>();
            // For other types OrderForm, SectorForm, RowForm and SeatForm are not assigned and
            // keep whatever value they had.
            if (type == FeedbackType.HasTicket || type == FeedbackType.ReturnRequest)
            {
                OrderForm = SetupTextField(HelpResources.OrderNumber, FeedbackFormItemId.Order);
                SectorForm = SetupTextField(HelpResources.Sector, FeedbackFormItemId.Sector);
                RowForm = SetupTextField(HelpResources.Row, FeedbackFormItemId.Row);
                SeatForm = SetupTextField(HelpResources.Seat, FeedbackFormItemId.Seat);
                groups.Add(new FeedbackFormGroup(HelpResources.FormTicket, new List<IFeedbackFormItemVM> { OrderForm, SectorForm, RowForm, SeatForm }));
            }
            if (type == FeedbackType.ReturnRequest)
            {
                PhotoForm = new FeedbackFormPhotoItemVM { Id = FeedbackFormItemId.Photo };
                // The photo item reports changes through PropertyChanged instead of OnTextChanged,
                // so every property change re-evaluates DoneCommand.
                PhotoForm.PropertyChanged += (sender, e) => DoneCommand.RaiseCanExecuteChanged();
                groups.Add(new FeedbackFormGroup(HelpResources.FormPhoto, new List<IFeedbackFormItemVM> { PhotoForm }));
            }
            // The contacts and comment groups always come last, after any ticket and photo groups.
            groups.Add(new FeedbackFormGroup(HelpResources.FormContacts, new List<IFeedbackFormItemVM> { NameForm, PhoneForm, EmailForm }));
            groups.Add(new FeedbackFormGroup(HelpResources.FormComment, new List<IFeedbackFormItemVM> { CommentForm }));

            // FormGroups is replaced as a whole rather than edited in place.
            FormGroups = new MvxObservableCollection<FeedbackFormGroup>(groups);
        }

        private FeedbackFormTextFieldItemVM SetupTextField(string placeholder, FeedbackFormItemId id)
            => new FeedbackFormTextFieldItemVM(placeholder) { Id = id, OnTextChanged = DoneCommand.RaiseCanExecuteChanged };
    }
}
