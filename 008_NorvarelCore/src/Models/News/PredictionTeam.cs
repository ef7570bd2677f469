/*
 * Plain holder for a predicted line-up: the match id, a list of API players and two state flags.
 */
using System.Collections.Generic;
using Norvarel.API.Models;

namespace Norvarel.Core.Models.News
{
    public class PredictionTeam
    {
        public string MatchId { get; set; }
        public bool FromHistory { get; set; }
        public bool Rated { get; set; }
        public List<API.Models.PredictionPlayer> Players { get; set; }
    }
}
