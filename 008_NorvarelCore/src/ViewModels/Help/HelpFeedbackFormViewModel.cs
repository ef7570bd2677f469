/*
 * Drives a help feedback form. Prepare takes a topic's id and feedback type and builds the form
 * items. CanExecuteDone decides from the current item texts whether Done is enabled for that type.
 * The Done command reports an analytics event, then SendForm gathers the items by their Id into
 * user and ticket objects and posts them with an optional photo. Loading, set while the request
 * runs, is the state shared between sending and the enable check.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using ConnectionBase.Exceptions;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Global;
using Norvarel.Core.Resources.Help;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Help.Items;

namespace Norvarel.Core.ViewModels.Help
{
    public partial class HelpFeedbackFormViewModel : BaseViewModel<TopicItemVM>
    {
        private string _topicId;
        private IHelpService _helpApiService;
        
        private IMvxCommand _doneCommand;
        
        private FeedbackFormTextFieldItemVM _orderForm;
        
        private FeedbackFormTextFieldItemVM _sectorForm;
        
        private FeedbackFormTextFieldItemVM _rowForm;
        
        private FeedbackFormTextFieldItemVM _seatForm;
        
        private FeedbackFormPhotoItemVM _photoForm;
        
        private FeedbackFormTextFieldItemVM _nameForm;
        
        private FeedbackFormTextFieldItemVM _phoneForm;
        
        private FeedbackFormTextFieldItemVM _emailForm;
        
        private FeedbackFormTextViewItemVM _commentForm;
        
        private FeedbackType _type;
        
        private MvxObservableCollection<FeedbackFormGroup> _formGroups;


        /// <summary>
        /// Resolved from the IoC container on first use and cached in _helpApiService, so later
        /// calls reuse that instance.
        /// </summary>
        protected IHelpService HelpApiService => _helpApiService ??= Mvx.IoCProvider.Resolve<IHelpService>();
        

        /// <summary>
        /// Built once on first access. SendForm calls RaiseCanExecuteChanged around the request so
        /// the view re-queries CanExecuteDone after Loading changes.
        /// </summary>
        public IMvxCommand DoneCommand => _doneCommand ??= new MvxAsyncCommand(OnDoneExecute, CanExecuteDone);
        
        public FeedbackFormTextFieldItemVM OrderForm
        {
            get => _orderForm;
            set => SetProperty(ref _orderForm, value);
        }
        
        public FeedbackFormTextFieldItemVM SectorForm
        {
            get => _sectorForm;
            set => SetProperty(ref _sectorForm, value);
        }
        
        public FeedbackFormTextFieldItemVM RowForm
        {
            get => _rowForm;
            set => SetProperty(ref _rowForm, value);
        }
        
        public FeedbackFormTextFieldItemVM SeatForm
        {
            get => _seatForm;
            set => SetProperty(ref _seatForm, value);
        }
        
        public FeedbackFormPhotoItemVM PhotoForm
        {
            get => _photoForm;
            set => SetProperty(ref _photoForm, value);
        }
        
        public FeedbackFormTextFieldItemVM NameForm
        {
            get => _nameForm;
            set => SetProperty(ref _nameForm, value);
        }
        
        public FeedbackFormTextFieldItemVM PhoneForm
        {
            get => _phoneForm;
            set => SetProperty(ref _phoneForm, value);
        }
        
        public FeedbackFormTextFieldItemVM EmailForm
        {
            get => _emailForm;
            set => SetProperty(ref _emailForm, value);
        }
        
        public FeedbackFormTextViewItemVM CommentForm
        {
            get => _commentForm;
            set => SetProperty(ref _commentForm, value);
        }
        
        public FeedbackType Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }
        
        public MvxObservableCollection<FeedbackFormGroup> FormGroups
        {
            get => _formGroups;
            set => SetProperty(ref _formGroups, value);
        }


        public HelpFeedbackFormViewModel()
        {
            Title = HelpResources.AskQuestionTitle;
        }


        async Task SendForm()
        {
            var ticket = new FeedbackTicketInfo();
            var user = new FeedbackUserInfo();
            byte[] file = null;

            // Items are matched by Id, not read from the OrderForm to CommentForm properties. Each
            // Id's item must be of the type it is cast to here; a mismatch throws
            // InvalidCastException before the try block begins.
            foreach (var item in FormGroups.SelectMany(g => g.Items).ToList())
            {
                switch (item.Id)
                {
                    case FeedbackFormItemId.Order:
                        ticket.OrderNumber = ((FeedbackFormTextFieldItemVM) item).Text;
                        break;
                    case FeedbackFormItemId.Sector:
                        ticket.Sector = ((FeedbackFormTextFieldItemVM) item).Text;
                        break;
                    case FeedbackFormItemId.Row:
                        ticket.Row = ((FeedbackFormTextFieldItemVM) item).Text;
                        break;
                    case FeedbackFormItemId.Seat:
                        ticket.Seat = ((FeedbackFormTextFieldItemVM) item).Text;
                        break;
                    case FeedbackFormItemId.Photo:
                        file = ((FeedbackFormPhotoItemVM) item).Photo;
                        break;
                    case FeedbackFormItemId.Name:
                        user.Name = ((FeedbackFormTextFieldItemVM) item).Text;
                        break;
                    case FeedbackFormItemId.Phone:
                        user.Phone = ((FeedbackFormTextFieldItemVM) item).Text;
                        break;
                    case FeedbackFormItemId.Email:
                        user.Email = ((FeedbackFormTextFieldItemVM) item).Text;
                        break;
                    case FeedbackFormItemId.Comment:
                        var commentItem = (FeedbackFormTextViewItemVM) item;
                        // Text equal to the placeholder counts as not entered, which leaves
                        // Comment null.
                        if (commentItem.Text != commentItem.Placeholder)
                        {
                            user.Comment = commentItem.Text;
                        }
                        break;
                    default:
                        break;
                }
            }

            // A null or empty token becomes "-", so each line of the diagnostic footer always
            // shows a value.
            var pushTokenStr = !string.IsNullOrEmpty( AppSettings.PushToken ) ? AppSettings.PushToken : "-";
            var userTokenStr = !string.IsNullOrEmpty( AppSettings.UserToken ) ? AppSettings.UserToken : "-";
            // The footer is appended even when no comment was entered: += on a null Comment yields
            // just the footer, because string concatenation treats null as empty.
            user.Comment += $"\n\n--------\nVersion: {Mvx.IoCProvider.Resolve<IDeviceService>().AppVersion}\nMetrica token: {pushTokenStr}\nUser token: {userTokenStr}";

            // Loading is set before the change is raised, so CanExecuteDone returns false and Done
            // stays disabled while the request runs.
            Loading = true;
            DoneCommand.RaiseCanExecuteChanged();
            try
            {
                // The ticket object is dropped only when all four fields are still null, including
                // when the form has none of these items. An item whose Text is an empty string
                // keeps the ticket.
                if (ticket.OrderNumber == null && ticket.Sector == null && ticket.Row == null && ticket.Seat == null) ticket = null;
                // _topicId comes from Prepare, and the OnUnbindCTS token is passed so the request
                // can be cancelled through that source.
                var result = await HelpApiService.SendFeedback(_topicId, user, ticket, file, OnUnbindCTS.Token);

                Loading = false;
			
                // A null result, or any status other than Success, shows the failure message.
                if (result != null && result.Status == FeedbackStatus.Success)
                {
                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Confirm(HelpResources.SuccessfullySent, GlobalResources.Ok);
                }
                else
                {
                    await Mvx.IoCProvider.Resolve<IUserSnackbar>().Confirm(HelpResources.FailedToSend, GlobalResources.Ok);
                }
            }
            catch (ConnectionException ex)
            {
                // ConnectionException is caught before the general handler because it is more
                // specific. Both handlers clear Loading and refresh Done before awaiting the
                // snackbar, rather than after it closes.
                OnConnectionException(ex);
                Loading = false;
                DoneCommand.RaiseCanExecuteChanged();
                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Confirm(HelpResources.FailedToSend, GlobalResources.Ok);
            }
            catch (Exception ex)
            {
                OnException(ex);
                Loading = false;
                DoneCommand.RaiseCanExecuteChanged();
                await Mvx.IoCProvider.Resolve<IUserSnackbar>().Confirm(HelpResources.FailedToSend, GlobalResources.Ok);
            }
            finally
            {
                // On the success path Loading was cleared without raising CanExecuteChanged, so
                // this is where Done's state is refreshed after a successful send.
                Loading = false;
                DoneCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The analytics event is reported before sending, so it is logged even if SendForm then
        /// fails.
        /// </summary>
        async Task OnDoneExecute()
        {
            YandexMetrica.ReportEvent("question.send-form");
            await SendForm();
        }

        bool CanExecuteDone()
        {
            // This check runs before FormGroups is touched, so until Prepare has set _topicId the
            // method returns false without reading the form.
            if (string.IsNullOrEmpty(_topicId)) return false;
            if (Loading) return false;

            var items = FormGroups.SelectMany(g => g.Items).ToList();
            // The flags start true, so a form lacking an item of that kind does not block sending.
            // A flag becomes false only when its item is present and blank.
            var hasOrderNumber = true;
            var hasPlace = true;
            var hasBaseProfileFields = true;
            var hasPhoto = true;
            foreach (var item in items)
            {
                switch (item.Id)
                {
                    case FeedbackFormItemId.Order:
                        hasOrderNumber = !string.IsNullOrWhiteSpace( ((FeedbackFormTextFieldItemVM) item).Text );
                        break;
                    case FeedbackFormItemId.Sector:
                        // Sector, row and seat are AND-ed together, so a place counts only when
                        // all three are filled.
                        hasPlace = hasPlace && !string.IsNullOrWhiteSpace( ((FeedbackFormTextFieldItemVM) item).Text );
                        break;
                    case FeedbackFormItemId.Row:
                        hasPlace = hasPlace && !string.IsNullOrWhiteSpace( ((FeedbackFormTextFieldItemVM) item).Text );
                        break;
                    case FeedbackFormItemId.Seat:
                        hasPlace = hasPlace && !string.IsNullOrWhiteSpace( ((FeedbackFormTextFieldItemVM) item).Text );
                        break;
                    case FeedbackFormItemId.Photo:
                        // A null or zero-length Photo makes the lifted comparison false.
                        hasPhoto = ((FeedbackFormPhotoItemVM) item)?.Photo?.Length > 0;
                        break;
                    case FeedbackFormItemId.Name:
                        // Name, phone and email must all be non-blank for the profile check to
                        // pass.
                        hasBaseProfileFields = hasBaseProfileFields && !string.IsNullOrWhiteSpace( ((FeedbackFormTextFieldItemVM) item).Text );
                        break;
                    case FeedbackFormItemId.Phone:
                        hasBaseProfileFields = hasBaseProfileFields && !string.IsNullOrWhiteSpace( ((FeedbackFormTextFieldItemVM) item).Text );
                        break;
                    case FeedbackFormItemId.Email:
                        hasBaseProfileFields = hasBaseProfileFields && !string.IsNullOrWhiteSpace( ((FeedbackFormTextFieldItemVM) item).Text );
                        break;
                }
            }

            var canExecute = true;
            // Example: HasTicket with order blank, sector "A", row "3" and seat blank gives
            // hasOrderNumber false and hasPlace false, so Done stays disabled. Filling the seat
            // enables it if name, phone and email are also filled. Any other Type value leaves
            // canExecute true.
            switch (Type)
            {
                case FeedbackType.NoTicket:
                    canExecute = hasBaseProfileFields;
                    break;
                case FeedbackType.HasTicket:
                    canExecute = (hasOrderNumber | hasPlace) & hasBaseProfileFields;
                    break;
                case FeedbackType.ReturnRequest:
                    // ReturnRequest adds the photo requirement on top of the HasTicket rule.
                    canExecute = (hasOrderNumber | hasPlace) & hasPhoto & hasBaseProfileFields;
                    break;
                default:
                    break;
            }

            return canExecute;
        }

        public override void Prepare(TopicItemVM parameter)
        {
            // _topicId and Type are set before SetupItems runs. A non-empty Id is required for
            // Done ever to be enabled.
            _topicId = parameter.Id;
            Type = parameter.Type;
            SetupItems(parameter.Type);
        }
    }
}
