/*
 * Bindable statistics category with an id, a display name and its parameter rows. The constructor
 * projects each API StatsParameter into a ChampionshipStatsParameterItemVM using its id, title and
 * value. parameters must be non-null for Select. The result is a new list, so later changes to the
 * source list are not reflected.
 */
using System.Linq;
using System.Collections.Generic;
using Norvarel.API.Models;
using MvvmCross.ViewModels;

namespace Norvarel.Core.ViewModels.Championship.Items
{
    public class ChampionshipStatsItemVM : MvxViewModel
    {
        private string _id;
        private string _categoryName;
        private List<ChampionshipStatsParameterItemVM> _parameters;

        public string Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }

        public string CategoryName
        {
            get => _categoryName;
            set => SetProperty(ref _categoryName, value);
        }

        public List<ChampionshipStatsParameterItemVM> Parameters
        {
            get => _parameters;
            set => SetProperty(ref _parameters, value);
        }

        public ChampionshipStatsItemVM(string id, string categoryName, IList<StatsParameter> parameters)
        {
            Id = id;
            CategoryName = categoryName;
            Parameters = parameters.Select(p => new ChampionshipStatsParameterItemVM(p.Id, p.Title, p.Value)).ToList();
        }
    }
}
