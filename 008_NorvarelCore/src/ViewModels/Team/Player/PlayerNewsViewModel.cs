/*
 * Shows a player's news as a paged list filtered by category. LoadContentIfNeeded runs until it
 * first completes without throwing. It fetches the news filter categories, makes the first one
 * active, fills the picker titles and then calls ReloadContent for the first page. ReloadContent
 * replaces the list and LoadMoreContent appends the next page. Both share _categoryId and the
 * _lastId cursor. Picking a filter maps the chosen title back to a category Id and reloads, while
 * resetting only restores the picker selection.
 */
using ConnectionBase.Exceptions;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.News.Items;
using Norvarel.Core.ViewModels.News.NewsContent;
using Norvarel.Core.ViewModels.Team;
using Norvarel.Core.ViewModels.Team.Player;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Team.Player
{
	public class PlayerNewsViewModel : RefreshViewModel, IPlayerPageViewModel
	{
		/// <summary>
		/// Page size sent with every GetPlayerNews call, for the first page and for each appended
		/// page.
		/// </summary>
		const int FETCH_NEWS_COUNT = 10;

		private		string							_playerId;
		/// <summary>
		/// Id of the last item of the most recent non-empty page. LoadMoreContent sends it to ask
		/// for the items after it, while ReloadContent passes null in that position.
		/// </summary>
		private		string							_lastId;
		/// <summary>
		/// Category Id sent with each fetch. It stays null until categories load or a filter is
		/// picked, so earlier fetches carry no category.
		/// </summary>
		private		string							_categoryId;
		/// <summary>
		/// Set only at the end of a LoadContentIfNeeded run that didn't throw, so a failed first
		/// load is attempted again on the next call.
		/// </summary>
		private		bool							_loadedContent;
		
		/// <summary>
		/// Categories from the filters request. Their titles fill FilterItems, and
		/// OnFilterSelectedExecute maps a picked title back to an entry here.
		/// </summary>
		private IList<NewsFiltersCategory>			_categoryFilterItems;
		private	IMvxCommand							_filterSelected;
		private	IMvxCommand							_resetFilterItems;
		private	IMvxCommand<NewsItemVM>				_goToNewsContentCommand;
		public	IMvxCommand FilterSelected			=> _filterSelected			?? (_filterSelected			= new MvxAsyncCommand(OnFilterSelectedExecute));
		public	IMvxCommand ResetFilterItems		=> _resetFilterItems		?? (_resetFilterItems		= new MvxCommand(OnResetFilterItemsExecute));
		public	IMvxCommand<NewsItemVM> GoToNewsContentCommand
													=> _goToNewsContentCommand	?? (_goToNewsContentCommand	= new MvxAsyncCommand<NewsItemVM>(OnGoToNewsContentExecute));
	
												    public PageType Type => PageType.News;

		private	bool								_selected;
		private	MvxObservableCollection<NewsItemVM> _newsItems;
		private	MvxObservableCollection<string>		_filterItems;
		/// <summary>
		/// Title currently picked in the picker. It can differ from CurrentFilter, which is the
		/// title whose category is applied, until the pick is confirmed or reset.
		/// </summary>
		private	string								_selectedFilterItem;
		private	string								_filter;
		private bool								_dataValid;
		private	readonly ITeamService				_teamService;
		private	readonly INewsService				_newsService;

		public bool									Selected				{ get => _selected;				set => SetProperty(ref _selected,			value); }
		public MvxObservableCollection<NewsItemVM>	NewsItems				{ get => _newsItems;			set => SetProperty(ref _newsItems,			value); }
		public MvxObservableCollection<string>		FilterItems				{ get => _filterItems;			set => SetProperty(ref _filterItems,		value); }
		public string								SelectedFilterItem		{ get => _selectedFilterItem;	set => SetProperty(ref _selectedFilterItem,	value); }
		public string								CurrentFilter			{ get => _filter;				set => SetProperty(ref _filter,				value); }
		public bool									DataValid				{ get => _dataValid;			set => SetProperty(ref _dataValid,			value); }

		public PlayerNewsViewModel(ITeamService teamService,
								   INewsService newsService,
                                   string playerId)
		{
			_teamService	= teamService;
			_newsService	= newsService;
			_playerId		= playerId;
            
			NewsItems		= new MvxObservableCollection<NewsItemVM>();
			FilterItems		= new MvxObservableCollection<string>();

			// Starts true and is recomputed from the item count once loading finishes.
			DataValid		= true;
		}

		#region Command-functions

		private async Task OnFilterSelectedExecute()
		{					      
			// First takes the earliest category with a matching title. It throws
			// InvalidOperationException when no title matches, before any reload starts.
			_categoryId		= _categoryFilterItems.First(s => s.Title == SelectedFilterItem).Id;
			CurrentFilter	= SelectedFilterItem;
			await ReloadContent();
		}
		private void OnResetFilterItemsExecute()
		{
            // Puts the picker back on the applied filter's title without fetching anything.
            SelectedFilterItem	= CurrentFilter;
		}

		NewsItemVM SetupItem(Norvarel.API.Models.News newsModel)
		{
			return new NewsItemVM(newsModel);
		}
		private Task OnGoToNewsContentExecute(NewsItemVM item)
		{
			// Opens the news content page with the item's Id as its parameter.
			return Navigate<NewsContentViewModel, string>(item.Id);
		}

		#endregion

		#region Content

        /// <summary>
        /// Replaces the list with the first page for the current category. Connection errors and
        /// other exceptions go to the base handlers and are not rethrown, and Loading is cleared in
        /// finally on every path.
        /// </summary>
        protected override async Task ReloadContent()
        {
            Loading					= true;
            try
            {
                var news			= await _teamService.GetPlayerNews(FETCH_NEWS_COUNT, _playerId, null, _categoryId, OnUnbindCTS.Token);
                if(news.IsNullOrEmpty() == false)
                {
                    _lastId			= news.Last().Id;
                    // Select is deferred, so the NewsItemVM objects are built when the collection
                    // is created inside the main-thread callback.
                    var items		= news.Select(SetupItem);
                    InvokeOnMainThread(() =>
                    {
                        NewsItems		= new MvxObservableCollection<NewsItemVM>(items);
                        // The page was non-empty here, so this evaluates to true.
                        DataValid		= NewsItems.Count > 0;
                    });
                }
                else
                {
                    // A null or empty first page clears the list and marks the data invalid.
                    InvokeOnMainThread(() =>
                    {
                        DataValid		= false;
                        NewsItems		= new MvxObservableCollection<NewsItemVM>();
                    });
                }
            }
            catch(ConnectionException ex) { OnConnectionException(ex); }
            catch(Exception ex)           { OnException(ex); }
            finally
            {
	            Loading = false;
			}
        }
	    protected override async Task LoadMoreContent()
	    {
	        if(!CanLoadMore) { return; }
            try
            {
                var news = await _teamService.GetPlayerNews(FETCH_NEWS_COUNT, _playerId, _lastId, _categoryId, OnUnbindCTS.Token);
                // A null or empty page leaves both the list and the cursor as they were.
                if(news.IsNullOrEmpty() == false)
                {
                    _lastId				= news.Last().Id;
                    var items			= news.Select(SetupItem);
                    InvokeOnMainThread(() =>
                    {
                        NewsItems.AddRange(items);
												        DataValid		= NewsItems.Count > 0;
                    });
                }
            }
            catch(ConnectionException ex) { OnConnectionException(ex); }
            catch(Exception ex)           { OnException(ex); }
	    }

        public async Task LoadContentIfNeeded()
		{
			if(_loadedContent) { return; }

			DataLoadingStatus = DataLoadingStatus.Loading;
            try
            {
                var filters			= await _newsService.GetFilters(OnUnbindCTS.Token);
                if(filters != null)
                {
                    _categoryFilterItems = filters.Categories;
                    if(_categoryFilterItems.IsNullOrEmpty() == false)
                    {
                        // The list was just checked to be non-empty, so FirstOrDefault returns a
                        // real entry here.
                        _categoryId			= _categoryFilterItems.FirstOrDefault().Id;
						var items			= _categoryFilterItems.Select(c => c.Title);
                        InvokeOnMainThread(() =>
                        {
                            FilterItems			= new MvxObservableCollection<string>(items);
                            // Both the applied filter and the picker selection start on the first
                            // category's title.
                            CurrentFilter		= SelectedFilterItem = _categoryFilterItems.FirstOrDefault().Title;
                            DataValid			= NewsItems.Count > 0;
                        });
                    }
                }

                // Runs even when the filters came back null or empty, in which case _categoryId
                // keeps whatever value it had.
                await ReloadContent();
            }
            catch
            {
                throw;
            }
            finally
            {
	            // Runs on success and on exception alike. The status becomes Failed whenever no
	            // news items are present.
	            InvokeOnMainThread(() =>
                {
                    DataValid		= NewsItems.Count > 0;
                    DataLoadingStatus = DataValid ? DataLoadingStatus.Loaded : DataLoadingStatus.Failed;
                });
			}

            _loadedContent			= true;
        }
        #endregion
	}
}
