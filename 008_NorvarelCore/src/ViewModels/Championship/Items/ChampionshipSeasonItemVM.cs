/*
 * Bindable pair of a season's id and its display label. Both are set at construction and raise
 * change notifications if replaced later.
 */
using  MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Championship.Items
{
    public class ChampionshipSeasonItemVM : MvxViewModel
    {
        private string _id;
        private string _season;

        public string Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }

        public string Season
        {
            get => _season;
            set => SetProperty(ref _season, value);
        }

        public ChampionshipSeasonItemVM(string id, string season)
        {
            Id = id;
            Season = season;
        }
    }
}
