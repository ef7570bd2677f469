/*
 * Bindable playoff stage: a title plus its series, each converted to a ChampionshipSeriesItemVM
 * carrying home and guest teams, score and championship id. The series list must be non-null,
 * because Select throws on null.
 */
using System.Linq;
using Norvarel.API.Models;
using MvvmCross.ViewModels;
using System.Collections.Generic;

namespace Norvarel.Core.ViewModels.Championship.Items
{
    public class ChampionshipSeriesStageItemVM : MvxNotifyPropertyChanged
    {
        private string _title;
        private List<ChampionshipSeriesItemVM> _series;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public List<ChampionshipSeriesItemVM> Series
        {
            get => _series;
            set => SetProperty(ref _series, value);
        }

        public ChampionshipSeriesStageItemVM(string title, IList<ChampionshipSeries> series)
        {
            Title = title;
            Series = series.Select(s => new ChampionshipSeriesItemVM(s.HomeTeam, s.GuestsTeam, s.Score, s.ChampionshipId)).ToList();
        }
    }
}
