/*
 * Shows one level of the help question tree. Prepare receives the tapped QuestionItemVM and keeps
 * its Id and Title. Initialize then loads that question's children from IHelpService. Selecting a
 * child either opens another instance of this same view model, for a nested group, or opens
 * HelpQuestionViewModel for a single answer. So the user can drill down any number of levels.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels.Help.Items;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Help
{
    public class HelpQuestionGroupViewModel : BaseViewModel<QuestionItemVM>
    {
        /// <summary>
        /// Set only in Prepare, so LoadQuestions depends on Prepare having run first.
        /// </summary>
        private string _questionId;

        #region Fields

        private IHelpService _helpApiService;

        private IMvxCommand _selectionChangedCommand;

        private MvxObservableCollection<QuestionItemVM> _questions;

        #endregion

        #region Properties

        /// <summary>
        /// Resolved from the MvvmCross IoC container on first use rather than injected through the
        /// constructor, which is why the constructor is empty.
        /// </summary>
        protected IHelpService HelpApiService => _helpApiService ?? (_helpApiService = Mvx.IoCProvider.Resolve<IHelpService>());

        #endregion

        #region Commands

        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<QuestionItemVM>(OnSelectionChangedExecute));

        #endregion

        #region Bindable properties

        public MvxObservableCollection<QuestionItemVM> Questions
        {
            get => _questions;
            set => SetProperty(ref _questions, value);
        }

        #endregion

        public HelpQuestionGroupViewModel()
        {
        }

        #region Methods

        public override Task Initialize()
        {
            return LoadContent();
        }

        private async Task LoadContent()
        {
            Loading = true;

            await LoadQuestions();

            Loading = false;
        }

        private async Task LoadQuestions()
        {
            try
            {
                // Passes the parent id so the service returns only that group's children.
                var questions = await HelpApiService.GetQuestions(_questionId, OnUnbindCTS.Token);
                if (!questions.IsNullOrEmpty())
                {
                    InvokeOnMainThread(() =>
                    {
                        // Each model is wrapped in a QuestionItemVM, and the collection is
                        // replaced rather than filled item by item.
                        Questions = new MvxObservableCollection<QuestionItemVM>(questions.Select(q => new QuestionItemVM(q)));
                    }, true);
                }
                else
                {
                    InvokeOnMainThread(() =>
                    {
                        // A null or empty result sets Questions to null, not to an empty
                        // collection, so bindings must cope with null.
                        Questions = null;

                    }, true);
                }
            }
            catch (ConnectionException connectionEx)
            {
                OnConnectionException(connectionEx);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
        }

        private async Task OnSelectionChangedExecute(QuestionItemVM item)
        {
            // Group items open another HelpQuestionGroupViewModel one level deeper; any other type
            // opens the answer page. The same item is passed on as the navigation parameter.
            if (item.Type == QuestionType.Group)
                await Navigate<HelpQuestionGroupViewModel, QuestionItemVM>(item);
            else
                await Navigate<HelpQuestionViewModel, QuestionItemVM>(item);
        }

        #endregion

        public override void Prepare(QuestionItemVM parameter)
        {
            _questionId = parameter.Id;
            // The page title becomes the tapped group's title.
            Title = parameter.Title;
        }
    }
}
