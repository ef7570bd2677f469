/*
 * Lets the user edit news filters and reports the result through the messenger. Prepare receives
 * the applied-filter model. Initialize installs placeholder date, season and category rows, then
 * fetches the real options and rebuilds the rows on the main thread, preselecting values from the
 * model. When the view disappears, ApplyFilters copies each row's selection back into that same
 * model and publishes NewsFiltersChangedMessage. The four flat properties read rows 0, 1 and 2 of
 * FilterItems by position, so that order must hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Models.News.Filters;
using Norvarel.Core.Resources.News;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.News.Filters.Items;
using Norvarel.Core.ViewModels.News.Filters.Models;

namespace Norvarel.Core.ViewModels.News.Filters
{
    public class NewsFiltersViewModel : BaseViewModel<NewsFiltersAppliedFilters>
    {
        private INewsService? _newsApiService;
        /// <summary>
        /// Resolves the service from the IoC container on first use and caches it.
        /// </summary>
        protected INewsService NewsApiService => _newsApiService ??= Mvx.IoCProvider.Resolve<INewsService>();

        private MvxObservableCollection<NewsFiltersItemVM>? _filterItems;

        public DateTime? DateFrom
        {
            // Assumes row 0 is the date row and that Initialize has already filled FilterItems,
            // since indexing a null collection throws.
            get => (FilterItems[0] as NewsFiltersDateItemVM)?.DateFrom;
            set
            {
                if (FilterItems[0] is NewsFiltersDateItemVM item)
                {
                    item.DateFrom = value;
                    // The row notifies about its own property; this re-raise updates bindings to
                    // the flat DateFrom as well.
                    RaisePropertyChanged(nameof(DateFrom));
                }
            }
        }
        public DateTime? DateTo
        {
            get => (FilterItems[0] as NewsFiltersDateItemVM)?.DateTo;
            set
            {
                if (FilterItems[0] is NewsFiltersDateItemVM item)
                {
                    item.DateTo = value;
                    RaisePropertyChanged(nameof(DateTo));
                }
            }
        }

        public string? SelectedSeason
        {
            get => (FilterItems[1] as NewsFiltersSeasonsItemVM)?.SelectedValue?.Title;
            set
            {
                if (FilterItems[1] is NewsFiltersSeasonsItemVM item)
                {
                    // Matches by title; a title that no season has sets the selection to its
                    // default.
                    item.SelectedValue = item.Seasons.FirstOrDefault(s => s.Title == value);
                    RaisePropertyChanged(nameof(SelectedSeason));
                }
            }
        }

        public string? SelectedCategory
        {
            get => (FilterItems[2] as NewsFiltersCategoriesItemVM)?.SelectedValue?.Title;
            set
            {
                if (FilterItems[2] is NewsFiltersCategoriesItemVM item)
                {
                    item.SelectedValue = item.Categories.FirstOrDefault(s => s.Title == value);
                    RaisePropertyChanged(nameof(SelectedCategory));
                }
            }
        }

        public MvxObservableCollection<NewsFiltersItemVM>? FilterItems
        {
            get => _filterItems;
            set
            {
                // Swapping the whole collection changes what every flat accessor reads, so all
                // four are re-raised after FilterItems itself.
                SetProperty(ref _filterItems, value);
                RaisePropertyChanged(nameof(DateFrom));
                RaisePropertyChanged(nameof(DateTo));
                RaisePropertyChanged(nameof(SelectedSeason));
                RaisePropertyChanged(nameof(SelectedCategory));
            }
        }

        /// <summary>
        /// Holds the instance passed to Prepare; ApplyFilters edits it in place, so the caller's
        /// object sees the changes too.
        /// </summary>
        internal NewsFiltersAppliedFilters Model { get; private set; }

        public NewsFiltersViewModel()
        {
            Title = NewsResources.FiltersTitle;
        }

        public override Task Initialize()
        {
            // The placeholders keep the indexed accessors working while the options load, and
            // their order fixes indices 0, 1 and 2.
            FilterItems = new MvxObservableCollection<NewsFiltersItemVM>
            {
                new NewsFiltersDateItemVM(DateTime.Now, DateTime.Now),
                new NewsFiltersSeasonsItemVM(new List<NewsFiltersSeason>()),
                new NewsFiltersCategoriesItemVM(new List<NewsFiltersCategory>())
            };
            return LoadContent();
        }

        public override void ViewDisappearing()
        {
            // Leaving the view commits the current selections to the model and publishes them.
            ApplyFilters();
            base.ViewDisappearing();
        }

        private async Task LoadContent()
        {
            // LoadFilters catches its own exceptions, so Loading goes back to false after a failed
            // fetch too.
            Loading = true;

            await LoadFilters();

            Loading = false;
        }

        private async Task LoadFilters()
        {
            try
            {
                // If the result is null, the placeholder rows stay in place.
                var filters = await NewsApiService.GetFilters(OnUnbindCTS.Token);
                if (filters is not null)
                {
                    InvokeOnMainThread(() =>
                    {
                        FilterItems = new MvxObservableCollection<NewsFiltersItemVM>
                        {
                            new NewsFiltersDateItemVM(filters.DateInterval.From, filters.DateInterval.To)
                            {
                                // Model must already be set by Prepare. Dates take the model's
                                // value, else the server's range. Season and category take the
                                // item whose Id equals the model's, else the item with a null or
                                // empty Id, else the default. For example, a saved season Id
                                // missing from the new list falls back to the empty-Id entry.
                                Title = NewsResources.FiltersDateTitle,
                                DateFrom = Model.DateFrom ?? filters.DateInterval.From,
                                DateTo = Model.DateTo ?? filters.DateInterval.To
                            },
                            new NewsFiltersSeasonsItemVM(filters.Seasons)
                            {
                                Title = NewsResources.FiltersSeasonsTitle,
                                SelectedValue = filters.Seasons.FirstOrDefault(i => i.Id == Model.SelectedSeason?.Id) ??
                                                filters.Seasons.FirstOrDefault(i => string.IsNullOrEmpty(i.Id))
                            },
                            new NewsFiltersCategoriesItemVM(filters.Categories)
                            {
                                Title = NewsResources.FiltersCategoriesTitle,
                                SelectedValue = filters.Categories.FirstOrDefault(i => i.Id == Model.SelectedCategory?.Id) ??
                                                filters.Categories.FirstOrDefault(i => string.IsNullOrEmpty(i.Id))
                            },
                        };
                    }, true);
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException e)
            {
                // Connection failures get their own handler; any other failure goes to
                // OnException.
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                OnException(e);
            }
        }

        private void ApplyFilters()
        {
            // With no rows built, nothing is written and no message is sent.
            if (FilterItems != null)
            {
                foreach (var item in FilterItems)
                {
                    // Rows are matched by type, not position, so order doesn't matter here; if two
                    // rows shared a type, the later one's values would win.
                    if (item is NewsFiltersDateItemVM date)
                    {
                        Model.DateFrom = date.DateFrom;
                        Model.DateTo = date.DateTo;
                    }
                    else if (item is NewsFiltersSeasonsItemVM seasons)
                    {
                        Model.SelectedSeason = seasons.SelectedValue;
                    }
                    else if (item is NewsFiltersCategoriesItemVM categories)
                    {
                        Model.SelectedCategory = categories.SelectedValue;
                    }
                }
                // Sends the same Model instance that was just updated.
                Messenger.Publish(new NewsFiltersChangedMessage(this, Model));
            }
        }

        public override void Prepare(NewsFiltersAppliedFilters parameter)
        {
            // LoadFilters reads this model to preselect values, and ApplyFilters writes the user's
            // choices back into it.
            Model = parameter;
        }
    }
}
