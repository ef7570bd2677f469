/*
 * Owns the rating pages as child view models that are created in the constructor rather than
 * navigated to, so it drives their selection, loading and unbinding. OnSelectionChanged is the
 * single path for switching pages. Initialize uses it for the first page and
 * SelectionChangedCommand for later ones.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Prediction;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Prediction.Items;
using Norvarel.Core.ViewModels.Prediction.Pages;

namespace Norvarel.Core.ViewModels.Prediction
{
    /// <summary>
    /// Hosts the three rating pages (season, match, month) and keeps the user's own row, which
    /// the season page reports. A page loads when it is selected.
    /// </summary>
    public class PredictionRatingViewModel : BaseViewModel
    {
        IPredictionRatingPageViewModel _selectedItem;
        PredictionRatingItemVM _userRating;
        IMvxCommand _selectionChangedCommand;

        public List<IPredictionRatingPageViewModel> Items { get; }

        public IPredictionRatingPageViewModel SelectedItem { get => _selectedItem; set => SetProperty(ref _selectedItem, value); }

        public PredictionRatingItemVM UserRating { get => _userRating; set => SetProperty(ref _userRating, value); }

        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ??= new MvxAsyncCommand<IPredictionRatingPageViewModel>(OnSelectionChanged);

        public PredictionRatingViewModel(IPredictionService predictionService)
        {
            Title = PredictionResources.Predictions;
            // Only the season page gets the callback that sets UserRating; the other two pages are
            // given no callback.
            Items = new List<IPredictionRatingPageViewModel>
            {
                new PredictionRatingAllViewModel(predictionService, item => UserRating = item) { Title = PredictionResources.PredictTable },
                new PredictionRatingMatchViewModel(predictionService) { Title = PredictionResources.MatchResults },
                new PredictionRatingMonthViewModel(predictionService) { Title = PredictionResources.MonthWinners }
            };
        }

        public override Task Initialize() => OnSelectionChanged(Items[0]);

        async Task OnSelectionChanged(IPredictionRatingPageViewModel page)
        {
            // A null page, which a command with no parameter can pass, is ignored.
            if (page == null)
                return;

            // Exactly one page is marked selected, the one passed in; all others are cleared
            // before it is loaded.
            foreach (var item in Items)
                item.Selected = item == page;
            SelectedItem = page;
            await page.LoadContentIfNeeded();
        }

        public override void Unbind()
        {
            // These pages are created here, not by navigation, so their Unbind is called from
            // here. Pages that are not BaseViewModel instances are skipped by the cast.
            foreach (var item in Items)
                (item as BaseViewModel)?.Unbind();
            base.Unbind();
        }
    }
}
