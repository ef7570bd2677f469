/*
 * Loads the list of matches for the prediction rating once and exposes it as Items. Each match is
 * wrapped in a MatchItemVM, and DataValid tells whether any match arrived.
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
using Norvarel.Core.ViewModels.Match.Items;

namespace Norvarel.Core.ViewModels.Prediction.Pages
{
    [Preserve(AllMembers = true)]
    public class PredictionRatingMatchViewModel : BaseViewModel, IPredictionRatingPageViewModel
    {
        private bool _loadedContent;
        private bool _selected;
        private MvxObservableCollection<MatchItemVM> _items;
        private bool _dataValid;

        protected IPredictionService PredictionService;

        public PredictionRatingMatchViewModel(IPredictionService predictionService)
        {
            this.PredictionService = predictionService;

            Items = new MvxObservableCollection<MatchItemVM>();
        }

        public PageType Type => PageType.Match;

        public bool Selected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }

        public MvxObservableCollection<MatchItemVM> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }

        public bool DataValid
        {
            get => _dataValid;
            set => SetProperty(ref _dataValid, value);
        }

        private MatchItemVM SetupItem(PredictionRatingMatch rating)
        {
            return new MatchItemVM(rating);
        }

        /// <summary>
        /// Exceptions reach the caller after the finally block resets the flags. In that case
        /// _loadedContent stays false, so the next call tries the request again.
        /// </summary>
        public async Task LoadContentIfNeeded()
        {
            if (_loadedContent) return;

            Loading = true;

            try
            {
                // A null response leaves Items as it was. A null or empty Matches list replaces
                // Items with an empty collection.
                PredictionRatingGameResponse response = await this.PredictionService.GetRatingGame(OnUnbindCTS.Token);

                if (response != null)
                {
                    var items = response.Matches.IsNullOrEmpty()
                        ? new List<MatchItemVM>()
                        : response.Matches.Select(SetupItem)
                            .ToList();

                    // Items is replaced as a whole on the main thread rather than edited in place.
                    InvokeOnMainThread(() =>
                    {
                        Items = new MvxObservableCollection<MatchItemVM>(items);
                    });
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // False whenever no matches are held, including after a failed or empty load.
                DataValid = Items.Count > 0;
                Loading = false;
            }

            _loadedContent = true;
        }
    }
}
