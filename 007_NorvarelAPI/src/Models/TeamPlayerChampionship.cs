/*
 * A championship entry with an id and a title that nests a nullable list of typed
 * sub-championships; each sub-entry keeps its type as free text.
 */
using Norvarel.API.Services.ApiCache;
using System;
using System.Collections.Generic;

namespace Norvarel.API.Models
{
    public class TeamPlayerChampionship
    {
        public string Id { get; set; }
        public string? Title { get; set; }
        public List<TeamPlayerChampionshipType>? Championships { get; set; }
    }

    public class TeamPlayerChampionshipType
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Type { get; set; }
    }
}
