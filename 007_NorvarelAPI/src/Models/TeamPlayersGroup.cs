/*
 * A named group of TeamPlayer entries; the group name may be null.
 */
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;

namespace Norvarel.API.Models
{
    public class TeamPlayersGroup
    {
        public string? GroupName { get; set; }
        public List<TeamPlayer> Players { get; set; }
    }
}
