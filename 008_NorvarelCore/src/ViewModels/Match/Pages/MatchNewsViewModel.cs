/*
 * Shows the news linked to a match as a paged list, using the RefreshViewModel base for reload and
 * load-more. ReloadContent fetches a first page of FETCH_NEWS_COUNT items and replaces NewsItems.
 * LoadMoreContent requests the next page after the id in _lastId and appends it, and both methods
 * update that cursor from the last item received. LoadContentIfNeeded runs ReloadContent once,
 * guarded by _loadedContent, and sets DataValid from whether any news is present.
 * GoToNewsContentCommand opens the news content page with the selected item's id.
 */
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.News;
using Norvarel.Core.ViewModels.News.Items;
using Norvarel.Core.ViewModels.News.NewsContent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Match.Pages
{
    public class MatchNewsViewModel : RefreshViewModel, IMatchPageViewModel
    {
        #region Fields

        private readonly IMatchService _matchService;

        /// <summary>
        /// Page size sent with every news request, both for the first page and for each later page.
        /// </summary>
        private const int FETCH_NEWS_COUNT = 10;

        private string _matchId;
        /// <summary>
        /// Paging cursor: the id of the last news item received, passed as the starting point of
        /// the next request.
        /// </summary>
        private string _lastId;
        private string _categoryId;

        private bool _loadedContent;

        private IMvxCommand _goToNewsContentCommand;

        private bool _selected;

        private MvxObservableCollection<NewsItemVM> _newsItems;

        private bool _dataValid;

        #endregion Fields

        #region Commands

        public IMvxCommand GoToNewsContentCommand
        {
            get
            {
                // Created on first access and cached, so bindings always get the same command
                // instance.
                return _goToNewsContentCommand
                    ?? (_goToNewsContentCommand = new MvxAsyncCommand<NewsItemVM>(OnGoToNewsContentExecute));
            }
        }

        #endregion Commands

        #region Properties

        public PageType Type
        {
            get { return PageType.News; }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                SetProperty(ref _selected, value);
            }
        }

        public MvxObservableCollection<NewsItemVM> NewsItems
        {
            get
            {
                return _newsItems;
            }
            set
            {
                SetProperty(ref _newsItems, value);
            }
        }

        public bool DataValid
        {
            get
            {
                return _dataValid;
            }
            set
            {
                SetProperty(ref _dataValid, value);
            }
        }

        #endregion Properties

        #region .ctor

        public MatchNewsViewModel(IMatchService matchService, string matchId)
        {
            _matchService = matchService;
            _matchId = matchId;

            NewsItems = new MvxObservableCollection<NewsItemVM>();

            DataValid = true;
        }

        #endregion .ctor

        #region Private

        private NewsItemVM SetupItem(API.Models.News newsModel)
        {
            return new NewsItemVM(newsModel);
        }

        private Task OnGoToNewsContentExecute(NewsItemVM item)
        {
            return Navigate<NewsContentViewModel, string>(item.Id);
        }

        #endregion Private

        #region Refresh

        protected override async Task ReloadContent()
        {
            try
            {
                // A null cursor asks for the first page.
                var news = await _matchService.GetNews(_matchId,
                                                       FETCH_NEWS_COUNT,
                                                       null,
                                                       OnUnbindCTS.Token);
                // On a null or empty result the current items and cursor are kept, so a refresh
                // never clears the list.
                if (!news.IsNullOrEmpty())
                {
                    NewsItems = new MvxObservableCollection<NewsItemVM>(news.Select(SetupItem));
                    // E.g. a page of 10 whose last item has id "n" makes the next LoadMoreContent
                    // request the items after "n".
                    _lastId = news.Last().Id;
                }
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
        }

        protected override async Task LoadMoreContent()
        {
            // CanLoadMore comes from the base class; when it is false, no request is made.
            if (!CanLoadMore)
            {
                return;
            }

            try
            {
                var news = await _matchService.GetNews(_matchId,
                                                       FETCH_NEWS_COUNT,
                                                       _lastId,
                                                       OnUnbindCTS.Token);
                if (!news.IsNullOrEmpty())
                {
                    // Appended to the existing collection rather than replacing it, so earlier
                    // pages stay in place.
                    NewsItems.AddRange(news.Select(SetupItem));
                    _lastId = news.Last().Id;
                }
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
        }

        #endregion Refresh

        #region IMatchViewModel

        public async Task LoadContentIfNeeded()
        {
            if (_loadedContent)
            {
                return;
            }

            Loading = true;

            try
            {
                // ReloadContent handles connection and other exceptions through
                // OnConnectionException and OnException. Unless those handlers throw, a failed
                // request returns here normally and _loadedContent is still set.
                await ReloadContent();
            }
            catch
            {
                throw;
            }
            finally
            {
                // With no news, DataValid becomes false; on the first load this happens when the
                // first page was empty or its request failed.
                DataValid = NewsItems.Any();

                Loading = false;
            }

            _loadedContent = true;
        }

        #endregion IMatchViewModel
    }
}
