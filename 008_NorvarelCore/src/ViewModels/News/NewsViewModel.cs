/*
 * Runs the paged news feed: LoadNews fetches the first page with the current search text and
 * filters and replaces the list, while LoadMoreContent appends later pages using the last received
 * id as a cursor. Each page is turned into news item view models with ad banners inserted, and the
 * collection is updated on the main thread. Filter and language messages trigger reloads,
 * subscriptions are taken in Initialize and released on Unbind, and selecting an item logs an
 * analytics event before opening the article.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Models.News.Filters;
using Norvarel.Core.Resources.News;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels._base.Frames;
using Norvarel.Core.ViewModels.News.Items;
using Norvarel.Core.ViewModels.News.NewsContent;
using Norvarel.Core.ViewModels.News.Filters;

namespace Norvarel.Core.ViewModels.News
{
	/// <summary>
	/// Новости
	/// </summary>
	public class NewsViewModel : TeamSelectionViewModel
    {
		/// <summary>
		/// Page size, and also the paging threshold: a page shorter than this ends loading more.
		/// </summary>
		private const int FETCH_NEWS_COUNT = 10;

		/// <summary>
		/// Id of the last model received, sent as lastId to fetch the next page; LoadNews resets it
		/// from a fresh first page.
		/// </summary>
		private string _lastId;
        /// <summary>
        /// Set by the first filters message and never cleared in this class, it lets ResultsEmpty
        /// report an empty result even with no search text.
        /// </summary>
        private bool _filtersApplied;
        private MvxSubscriptionToken _languageToken;
        protected MvxSubscriptionToken _filtersChangedToken;
		private INewsService _newsApiService;
		
		/// <summary>
		/// Resolved from the IoC container on first use and cached afterwards.
		/// </summary>
		protected INewsService NewsApiService => _newsApiService ?? (_newsApiService = Mvx.IoCProvider.Resolve<INewsService>());

		/// <summary>
		/// Starts with default filters; replaced wholesale by each filters message and passed to
		/// the filters screen.
		/// </summary>
		private NewsFiltersAppliedFilters _filters = new NewsFiltersAppliedFilters();
		
		private IMvxCommand _goToFiltersCommand;
		public IMvxCommand GoToFiltersCommand => _goToFiltersCommand ?? (_goToFiltersCommand = new MvxAsyncCommand(OnGoToFiltersExecute));
		
		private IMvxCommand<IAdFoxViewModel> _goToNewsContentCommand;
		public IMvxCommand<IAdFoxViewModel> GoToNewsContentCommand
			=> _goToNewsContentCommand ?? (_goToNewsContentCommand = new MvxAsyncCommand<IAdFoxViewModel>(OnGoToNewsContentExecute));
		
		private IMvxCommand _searchCommand;
		public IMvxCommand SearchCommand => _searchCommand ?? (_searchCommand = new MvxAsyncCommand(OnSearchExecute));

		private MvxObservableCollection<IAdFoxViewModel> _newsItems;
		public MvxObservableCollection<IAdFoxViewModel> NewsItems
		{
			get => _newsItems;
			set
			{
				// ResultsEmpty depends on the collection, so it is re-raised only when a different
				// collection is assigned; AddRange on the same collection does not pass through
				// this setter.
				if (SetProperty(ref _newsItems, value))
				{
					RaisePropertyChanged(() => ResultsEmpty);
				}
			}
		}

		private string _searchText;
		public string SearchText
		{
			get => _searchText;
			set => SetProperty(ref _searchText, value);
		}

        /// <summary>
        /// True only when a filter or search is active, nothing was found and no load is running;
        /// for example search "abc" with an empty list while idle gives true, but an empty list
        /// with no search and no filters gives false.
        /// </summary>
        public bool ResultsEmpty => (_filtersApplied || !string.IsNullOrWhiteSpace(SearchText)) && _newsItems.IsNullOrEmpty() && !Loading;

        public NewsViewModel()
        {
            Title = NewsResources.Title;
        }

        protected override Task ReloadContent()
        {
            return LoadContent();
        }

        protected override Task LoadMoreContent()
        {
			// Runs on the thread pool; the CanLoadMore check inside means a finished feed returns
			// without calling the service.
			return Task.Run(async () =>
			{
				if (!CanLoadMore)
					return;

				try
				{
					var models = await NewsApiService.GetNews(
						FETCH_NEWS_COUNT,
						searchQuery: _searchText,
						fromDate: _filters.DateFrom,
						toDate: _filters.DateTo,
						seasonId: _filters.SelectedSeason?.Id,
						categoryId: _filters.SelectedCategory?.Id,
						firstId: null,
						lastId: _lastId,
						cancellationToken: OnUnbindCTS.Token);

					// An empty page means the end of the feed, so paging stops and _lastId keeps
					// its value.
					if (models.IsNullOrEmpty())
					{
						CanLoadMore = false;
						return;
					}

					// E.g. 10 models keep paging enabled, while 7 models are appended and then
					// disable it.
					CanLoadMore = models.Count >= FETCH_NEWS_COUNT;

					// Advances the cursor to this page's last id so the next call continues after
					// it.
					_lastId = models.Last().Id;

                    var items = models.Select(SetupItem).ToList();
                    // Banner insertion is given the current NewsItems alongside the new batch
                    // before anything is published.
                    items.InsertBanners(NewsItems, AFBannerPosition.Feed);

					InvokeOnMainThread(() =>
					{
                        // Appended on the main thread since the collection raises change
                        // notifications to the view.
                        NewsItems.AddRange(items);
					});
				}
				catch (ConnectionException ce)
				{
					OnConnectionException(ce);
				}
				catch (Exception e)
				{
					OnException(e);
				}
			});
		}

        public override async Task Initialize()
        {
	        // A fresh collection exists before anything can page into it, as LoadMoreContent calls
	        // AddRange on it.
	        NewsItems = new MvxObservableCollection<IAdFoxViewModel>();
            
            // Releasing first means a repeated Initialize does not leave duplicate subscriptions.
            ReleaseSubscriptionTokens();
            _filtersChangedToken = Messenger.Subscribe<NewsFiltersChangedMessage>(OnFiltersChanged);
            _languageToken = Messenger.Subscribe<LanguageChangedMessage>(OnLanguageChanged);
            
            // for scrolling
            DataLoadingStatus = DataLoadingStatus.Loading;

            await base.Initialize();
            // The base implementation is called directly, bypassing this class's ReloadContent
            // override, so the feed is loaded only once, by LoadContent below.
            await base.ReloadContent();

            // for scrolling
            DataLoadingStatus = DataLoadingStatus.Loaded;
            
            await LoadContent();
        }

        public override void Unbind()
        {
            base.Unbind();
            ReleaseSubscriptionTokens();
        }

        private void OnLanguageChanged(LanguageChangedMessage msg)
        {
            // Ignored during a load; otherwise the base content and then the feed are reloaded on
            // the thread pool, in the same sequence as Initialize.
            if (Loading) return;
            
            Task.Run(async () =>
            {
                DataLoadingStatus = DataLoadingStatus.Loading;
                await base.ReloadContent();
                DataLoadingStatus = DataLoadingStatus.Loaded;
                
                await LoadContent();
            });
        }

        private async Task LoadContent()
        {
	        // ResultsEmpty is raised before and after because it reads Loading, which flips around
	        // the fetch.
	        RaisePropertyChanged(() => ResultsEmpty);
	        
            Loading = true;
            await LoadNews();
            Loading = false;
            
            RaisePropertyChanged(() => ResultsEmpty);
        }

		private async Task LoadNews()
		{
			try
			{
				// First page: lastId is null, so the cursor and CanLoadMore are recalculated from
				// this response.
				var models = await NewsApiService.GetNews(
					count: FETCH_NEWS_COUNT,
					searchQuery: _searchText,
					fromDate: _filters.DateFrom,
					toDate: _filters.DateTo,
					seasonId: _filters.SelectedSeason?.Id,
					categoryId: _filters.SelectedCategory?.Id,
					firstId: null,
					lastId: null,
					cancellationToken: OnUnbindCTS.Token);

				if (!models.IsNullOrEmpty())
				{
					CanLoadMore = models.Count >= FETCH_NEWS_COUNT;
					_lastId = models.Last().Id;

                    var items = models.Select(SetupItem).ToList();
                    items.InsertBanners(NewsItems, AFBannerPosition.Feed);

					InvokeOnMainThread(() =>
					{
						// A new collection replaces the old one, which clears earlier pages and
						// raises ResultsEmpty through the setter.
						NewsItems = new MvxObservableCollection<IAdFoxViewModel>(items);
					});
				}
				else
				{
					InvokeOnMainThread(() =>
					{
                        // An empty result still replaces the list, so stale items do not remain
                        // after a search or filter change.
                        NewsItems = new MvxObservableCollection<IAdFoxViewModel>();
					});
				}
			}
			catch (ConnectionException ce)
			{
				OnConnectionException(ce);
			}
			catch (Exception e)
			{
				OnException(e);
			}
		}

        /// <summary>
        /// Maps each API model to a NewsItemVM; used as the Select projection for both first and
        /// later pages.
        /// </summary>
        private IAdFoxViewModel SetupItem(Norvarel.API.Models.News model)
        {
            return new NewsItemVM(model);
        }

	    private Task OnGoToFiltersExecute()
	    {
		    YandexMetrica.ReportEvent("news.filtr", null);
		    
		    // The current filters go to the filters screen; updated filters are applied by
		    // OnFiltersChanged when a NewsFiltersChangedMessage arrives.
		    return Navigate<NewsFiltersViewModel, NewsFiltersAppliedFilters>(_filters);
	    }
	    
	    private async Task OnGoToNewsContentExecute(IAdFoxViewModel model)
	    {
	        // Advertisement entries are not articles and produce no event or navigation.
	        if (model.ItemType == AFItemType.Advertisement) return;
	        
		    var item = model as NewsItemVM;

		    // The index is the position in NewsItems, which counts inserted banners as well as
		    // news.
		    var dict = new Dictionary<string, string>
		    {
			    { "index", NewsItems.FindIndex(newsItem => newsItem == item).ToString() },
			    { "event", item?.Badge?.Text ?? string.Empty },
			    { "title", item?.Title ?? string.Empty }
		    };
		    
		    YandexMetrica.ReportEvent("news.news.selected", dict);
		    
		    // The item's Id becomes the parameter received by NewsContentViewModel.Prepare.
		    await Navigate<NewsContentViewModel, string>(item.Id);
	    }
	    
	    private async Task OnSearchExecute()
	    {
		    // Search reuses the first-page load, which reads the bound search text and replaces
		    // the list.
		    await LoadContent();
	    }

        private void OnFiltersChanged(NewsFiltersChangedMessage message)
        {
			// Filter changes arriving during a load are dropped; otherwise the new filters are
			// stored and the first page is refetched in the background.
			if (Loading) return;
			
			_filters = message.AppliedFilters;
			_filtersApplied = true;
			
			Task.Run(LoadNews); // do NOT return it's task
        }

        /// <summary>
        /// Tokens are nulled after unsubscribing, so calling this again from Initialize or Unbind
        /// does nothing.
        /// </summary>
        private void ReleaseSubscriptionTokens()
        {
			if (_filtersChangedToken != null)
			{
				Messenger.Unsubscribe<NewsFiltersChangedMessage>(_filtersChangedToken);
                _filtersChangedToken = null;
			}

			if (_languageToken != null)
			{
                Messenger.Unsubscribe<LanguageChangedMessage>(_languageToken);
                _languageToken = null;
            }
		}
    }
}
