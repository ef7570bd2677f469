/*
 * Loads the season-long prediction rating in pages of 30 and lets the user switch every row
 * between two column layouts. LoadContentIfNeeded fetches the first page once, and LoadMoreContent
 * appends the next page, starting after the rank of the last loaded row. Each fetch also hands the
 * current user's own row to the callback given at construction. ToggledPoints sets the column
 * headers, and the toggle command flips it and passes the new value to every row. The command is
 * enabled only while nothing is loading and the list is not empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Prediction.Items;
using Norvarel.Core.Resources.Prediction;

namespace Norvarel.Core.ViewModels.Prediction.Pages
{
    [Preserve(AllMembers = true)]
    public class PredictionRatingAllViewModel : RefreshViewModel, IPredictionRatingPageViewModel
    {
        /// <summary>
        /// Page size for each request. A response with fewer rows than this ends paging.
        /// </summary>
        private const int FETCH_RATING_COUNT = 30;
        private bool _loadedContent;

        /// <summary>
        /// Rank of the last row received, used as the offset for the next load-more request.
        /// </summary>
        private int lastPlace;
        private readonly Action<PredictionRatingItemVM> userRatingCallback;

        private IMvxCommand _togglePointsCommand;
        private bool _selected;
        private MvxObservableCollection<PredictionRatingItemVM> _items;
        private bool _toggledPoints;
        private string _columnLeft;
        private string _columnRight;
        private bool _dataValid;

        protected IPredictionService PredictionService;

        public PredictionRatingAllViewModel(
            IPredictionService predictionService,
            Action<PredictionRatingItemVM> userRatingCallback)
        {
            this.PredictionService = predictionService;
            this.userRatingCallback = userRatingCallback;

            Items = new MvxObservableCollection<PredictionRatingItemVM>();
            // The setter runs its header assignments even when the value does not change. This
            // call therefore fills ColumnLeft and ColumnRight with the prediction and summary
            // titles.
            ToggledPoints = false;
        }

        public IMvxCommand TogglePointsCommand => _togglePointsCommand ?? (_togglePointsCommand =
                      new MvxCommand(OnTogglePointsExecute, OnTogglePointsCanExecute));

        /// <summary>
        /// Loading, LoadingMore and Items all re-query the toggle command when they change, so its
        /// enabled state follows them.
        /// </summary>
        public override bool Loading
        {
            get => base.Loading;
            set
            {
                base.Loading = value;
                TogglePointsCommand.RaiseCanExecuteChanged();
            }
        }

        public override bool LoadingMore
        {
            get => base.LoadingMore;
            set
            {
                base.LoadingMore = value;
                TogglePointsCommand.RaiseCanExecuteChanged();
            }
        }

        public PageType Type => PageType.All;

        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }

        public MvxObservableCollection<PredictionRatingItemVM> Items
        {
            get => _items;
            set
            {
                SetProperty(ref _items, value);
                TogglePointsCommand.RaiseCanExecuteChanged();
            }
        }

        public bool ToggledPoints
        {
            get => _toggledPoints;
            set
            {
                SetProperty(ref _toggledPoints, value);

                if (!_toggledPoints)
                {
                    ColumnLeft = PredictionResources.Predictions;
                    ColumnRight = PredictionResources.Summary;
                }
                else
                {
                    ColumnLeft = PredictionResources.PointsP;
                    ColumnRight = PredictionResources.PointsF;
                }
            }
        }

        public string ColumnLeft
        {
            get => _columnLeft;
            set => SetProperty(ref _columnLeft, value);
        }

        public string ColumnRight
        {
            get => _columnRight;
            set => SetProperty(ref _columnRight, value);
        }

        public bool DataValid
        {
            get => _dataValid;
            set => SetProperty(ref _dataValid, value);
        }

        private PredictionRatingItemVM SetupItem(PredictionRatingSeason rating)
        {
            // New rows take the current toggle state, so rows appended later match the rows
            // already shown.
            return new PredictionRatingItemVM(rating, ToggledPoints);
        }

        public async Task LoadContentIfNeeded()
        {
            // _loadedContent is set only after LoadRating returns without an exception. A failed
            // first load is therefore tried again on the next call.
            if (_loadedContent) return;

            await LoadRating();
            _loadedContent = true;
        }

        private async Task LoadRating(bool loadMore = false)
        {
            // Only the first load raises Loading; a load-more call leaves it false.
            Loading = !loadMore;

            try
            {
                // The offset is 0 for the first load and lastPlace when loading more. For example,
                // after 30 rows ending at rank 30, the next request starts at 30.
                PredictionRatingSeasonResponse response = await this.PredictionService.GetRatingSeason(
                    FETCH_RATING_COUNT,
                    loadMore ? lastPlace : 0,
                    OnUnbindCTS.Token);

                if (response != null)
                {
                    if (!response.List.IsNullOrEmpty())
                    {
                        var items = response.List
                            .Select(SetupItem)
                            .ToList();

                        // A full page of 30 rows allows another load, while 12 rows turn
                        // CanLoadMore off.
                        CanLoadMore = items.Count >= FETCH_RATING_COUNT;
                        lastPlace = items.Last().Rank;

                        // The first load replaces the whole collection, while a load-more call
                        // appends to the existing one.
                        InvokeOnMainThread(() =>
                        {
                            if (loadMore)
                            {
                                Items.AddRange(items);
                            }
                            else
                            {
                                Items = new MvxObservableCollection<PredictionRatingItemVM>(items);
                            }
                        });
                    }

                    // The user's own row goes to the callback rather than into Items.
                    if (response.User != null)
                    {
                        var rnvm = response.User != null ? SetupItem(response.User) : new PredictionRatingItemVM();
                        userRatingCallback?.Invoke(rnvm);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs after both success and failure, so DataValid and Loading are reset either
                // way.
                DataValid = Items.Count > 0;
                Loading = false;
            }
        }

        protected override Task ReloadContent()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Connection errors and other errors go to separate base handlers instead of reaching the
        /// caller. The first load, by contrast, lets them propagate.
        /// </summary>
        protected override async Task LoadMoreContent()
        {
            try
            {
                await LoadRating(true);
            }
            catch (ConnectionBase.Exceptions.ConnectionException cException)
            {
                OnConnectionException(cException);
            }
            catch (Exception e)
            {
                OnException(e);
            }
        }

        /// <summary>
        /// The flag flips first so that every row receives the new value.
        /// </summary>
        private void OnTogglePointsExecute()
        {
            this.ToggledPoints = !this.ToggledPoints;
            foreach (var item in Items)
            {
                item.TogglePoints(this.ToggledPoints);
            }
        }

        private bool OnTogglePointsCanExecute()
        {
            return !Loading && !LoadingMore && Items.Count > 0;
        }
    }
}
