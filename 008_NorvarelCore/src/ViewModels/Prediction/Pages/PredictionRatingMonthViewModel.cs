/*
 * Loads the monthly prediction rating once, turning each month entry into a
 * PredictionRatingMonthItemVM and exposing the results as Items. DataValid reports whether at
 * least one month is shown, and Loading covers the request.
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

namespace Norvarel.Core.ViewModels.Prediction.Pages
{
    [Preserve(AllMembers = true)]
    public class PredictionRatingMonthViewModel : BaseViewModel, IPredictionRatingPageViewModel
    {
        private bool _loadedContent;
        private bool _selected;
        private MvxObservableCollection<PredictionRatingMonthItemVM> _items;
        private bool _dataValid;

        protected IPredictionService PredictionService;

        public PredictionRatingMonthViewModel(IPredictionService predictionService)
        {
            this.PredictionService = predictionService;

            Items = new MvxObservableCollection<PredictionRatingMonthItemVM>();
        }

        public PageType Type => PageType.Month;

        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }

        public MvxObservableCollection<PredictionRatingMonthItemVM> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public bool DataValid
        {
            get => _dataValid;
            set => SetProperty(ref _dataValid, value);
        }

        private PredictionRatingMonthItemVM SetupItem(PredictionRatingMonth rating)
        {
            return new PredictionRatingMonthItemVM(rating);
        }

        public async Task LoadContentIfNeeded()
        {
            // After one successful load, later calls return at once.
            if (_loadedContent) return;

            Loading = true;

            try
            {
                // The request uses the base class OnUnbindCTS token for cancellation.
                PredictionRatingMonthResponse response = await this.PredictionService.GetRatingMonth(OnUnbindCTS.Token);

                if (response != null)
                {
                    // Null or empty Months gives an empty list. A null response leaves the
                    // previous Items untouched.
                    var items = response.Months.IsNullOrEmpty()
                        ? new List<PredictionRatingMonthItemVM>()
                        : response.Months.Select(SetupItem)
                            .ToList();

                    InvokeOnMainThread(() =>
                    {
                        Items = new MvxObservableCollection<PredictionRatingMonthItemVM>(items);
                    });
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs even when the request throws, so Loading is always cleared and DataValid
                // matches the current Items.
                DataValid = Items.Count > 0;
                Loading = false;
            }

            // Reached only when no exception escaped, so a failed load is tried again on the next
            // call.
            _loadedContent = true;
        }
    }
}
