/*
 * Navigation parameter holding a championship filter and a role filter; the parameterless
 * constructor leaves both null, and they cannot be set afterwards.
 */
using Norvarel.Core.ViewModels.Team;

namespace Norvarel.Core.Models.Bundles
{
    public class SavedFiltersBundle
    {
        public TeamChampionshipFilterVM ChampFilter { get; }
        public TeamRoleFilterVM RoleFilter { get; }

        public SavedFiltersBundle()
        {
        }

        public SavedFiltersBundle(TeamChampionshipFilterVM champFilter, TeamRoleFilterVM roleFilter)
        {
            ChampFilter = champFilter;
            RoleFilter = roleFilter;
        }
    }
}
