/*
 * Filter choices for the team screen: a list of championship filters and a list of role filters.
 */
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;

namespace Norvarel.API.Models
{
    public class TeamFilter
    {
        public List<ChampionshipFilter> Championships { get; set; }
        public List<RoleFilter> Roles { get; set; }
    }
}
