/*
 * Holds the id and title of a championship filter for binding, copied directly from a
 * ChampionshipFilter model or left unset by the empty constructor.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Team
{
    public class TeamChampionshipFilterVM
    {
        public string Id
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        public TeamChampionshipFilterVM()
        {
        }

        public TeamChampionshipFilterVM(ChampionshipFilter model)
        {
            Id = model.Id;
            Title = model.Title;
        }
    }
}
