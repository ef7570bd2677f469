/*
 * Drives the main help screen: a list of top-level questions, a search mode and a button to ask
 * support a question. It keeps two lists, Questions and SearchResults, and Items always points at
 * whichever one is shown. Loading questions or searching replaces the matching list and repoints
 * Items, and cancelling search points it back at Questions. The lists hold IAdFoxViewModel
 * entries, so question items can share the list with a banner added after the loaded questions.
 * Selecting a question opens a group page or an answer page, as in HelpQuestionGroupViewModel.
 * Analytics events are sent for selection, search and ask-question.
 */
using System;
using System.Collections.Generic;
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
using Norvarel.Core.ViewModels._base.Frames;

namespace Norvarel.Core.ViewModels.Help
{
    public class HelpViewModel : BaseViewModel
    {
        #region Fields

        private IHelpService _helpApiService;

        private IMvxCommand _selectionChangedCommand;

        private IMvxCommand _showSearchCommand;

        private IMvxCommand _searchCommand;

        private IMvxCommand _cancelSearchCommand;

        private IMvxCommand _askQuestionCommand;

        private MvxObservableCollection<IAdFoxViewModel> _items;

        private MvxObservableCollection<IAdFoxViewModel> _questions;

        private MvxObservableCollection<IAdFoxViewModel> _searchResults;

        private bool _showSearch;

        private string _searchText;

        #endregion

        #region Properties

        /// <summary>
        /// Resolved lazily from the MvvmCross IoC container.
        /// </summary>
        protected IHelpService HelpApiService => _helpApiService ?? (_helpApiService = Mvx.IoCProvider.Resolve<IHelpService>());

        #endregion
        #region Commands

        /// <summary>
        /// Typed to IAdFoxViewModel because the list can also hold banner entries, which the
        /// handler ignores.
        /// </summary>
        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<IAdFoxViewModel>(OnSelectionChangedExecute));

        public IMvxCommand ShowSearchCommand => _showSearchCommand ?? (_showSearchCommand = new MvxCommand(OnShowSearchExecute));

        public IMvxCommand SearchCommand => _searchCommand ?? (_searchCommand = new MvxAsyncCommand(OnSearchExecute));

        public IMvxCommand CancelSearchCommand => _cancelSearchCommand ?? (_cancelSearchCommand = new MvxCommand(OnCancelSearchExecute));

        public IMvxCommand AskQuestionCommand => _askQuestionCommand ?? (_askQuestionCommand = new MvxAsyncCommand(OnAskQuestionExecute));

        #endregion

        #region Bindable properties

        public MvxObservableCollection<IAdFoxViewModel> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public MvxObservableCollection<IAdFoxViewModel> Questions
        {
            get => _questions;
            set => SetProperty(ref _questions, value);
        }

        public MvxObservableCollection<IAdFoxViewModel> SearchResults
        {
            get => _searchResults;
            set => SetProperty(ref _searchResults, value);
        }

        public bool ShowSearch
        {
            get => _showSearch;
            set => SetProperty(ref _showSearch, value);
        }

        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }

        #endregion

        public HelpViewModel()
        {
            Title = Resources.Help.HelpResources.Title;
        }

        #region Methods

        public override Task Initialize()
        {
            // All three properties start as the same empty collection, so Items is never null
            // while the first load runs.
            SearchResults = Items = new MvxObservableCollection<IAdFoxViewModel>();
            Questions = Items;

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
                // Passes null as the parent id to get the top level of the question tree.
                var questions = await HelpApiService.GetQuestions(null, OnUnbindCTS.Token);
                if (!questions.IsNullOrEmpty())
                {
                    var items = questions.Select(q => new QuestionItemVM(q) as IAdFoxViewModel).ToList();
                    // Applied to the plain list before it is wrapped, so the banner ends up after
                    // the last question.
                    items.InsertBannerInTheEnd();
                    InvokeOnMainThread(() =>
                    {
                        // Questions is set first, and Items is then pointed at the same instance,
                        // so the list shown is the list kept for cancelling search.
                        Questions = new MvxObservableCollection<IAdFoxViewModel>(items);
                        // This also replaces any search results that were showing when the load
                        // finished.
                        Items = Questions;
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

        /// <summary>
        /// Searches with the current SearchText and shows the results in place of the questions.
        /// Loading is reset in finally because this can run repeatedly, outside LoadContent.
        /// </summary>
        private async Task SearchQuestions()
        {
            Loading = true;
            try
            {
                var result = await HelpApiService.Search(SearchText, OnUnbindCTS.Token);

                // Only a null Items in the response leaves the list unchanged; an empty result
                // still replaces it with an empty list. No banner is added to search results.
                if (result.Items != null)
                {
                    var items = result.Items.Select(q => new QuestionItemVM(q) as IAdFoxViewModel).ToList();
                    InvokeOnMainThread(() =>
                    {
                        SearchResults = new MvxObservableCollection<IAdFoxViewModel>(items);
                        Items = SearchResults;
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
            finally
            {
                Loading = false;
            }
        }

        private async Task OnSelectionChangedExecute(IAdFoxViewModel adItem)
        {
            if (adItem is QuestionItemVM item)
            {
                #region Yandex Metrica

                // The index is looked up by reference in Items, so it is the position in the list
                // currently shown, whether questions or search results, and it counts any banner
                // before the item.
                var categoryIndex = Items.FindIndex(questionItem => questionItem == item).ToString();
                YandexMetrica.ReportEvent("help.choose-theme.selected", new Dictionary<string, string>() { { "index", categoryIndex }, { "title", item?.Title ?? string.Empty } });

                #endregion

                // Groups open HelpQuestionGroupViewModel; any other type opens
                // HelpQuestionViewModel.
                if (item.Type == QuestionType.Group)
                    await Navigate<HelpQuestionGroupViewModel, QuestionItemVM>(item);
                else
                    await Navigate<HelpQuestionViewModel, QuestionItemVM>(item);
            }
        }

        private void OnShowSearchExecute()
        {
            #region Yandex Metrica

            YandexMetrica.ReportEvent("help.search", null);

            #endregion

            // Only shows the search UI; no request is made until SearchCommand runs.
            ShowSearch = true;
        }

        private void OnCancelSearchExecute()
        {
            ShowSearch = false;
            // The results are dropped and Items goes back to the question list without a new
            // request.
            SearchResults = null;
            Items = Questions;
        }

        private async Task OnSearchExecute()
        {
            await SearchQuestions();
        }

        private async Task OnAskQuestionExecute()
        {
            #region Yandex Metrica

            YandexMetrica.ReportEvent("help.send-question", null);

            #endregion

            // Opens the topic picker, which leads to the feedback form.
            await Navigate<HelpTopicsViewModel>();
        }

        #endregion
    }
}
