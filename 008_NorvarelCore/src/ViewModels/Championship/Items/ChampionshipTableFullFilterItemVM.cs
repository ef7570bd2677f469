/*
 * Filter option that also carries the score-table rows for that filter. The constructor does not
 * fill ChampionshipItems, so it stays null until assigned.
 */
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Championship.Items
{
    public class ChampionshipTableFullFilterItemVM : ChampionshipTableFilterItemVM
    {
        public MvxObservableCollection<ScoreTableItemVM> ChampionshipItems { get; set; }

        public ChampionshipTableFullFilterItemVM(ChampionshipFilter model) : base(model)
        {
        }
    }
}
