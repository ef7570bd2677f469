/*
 * Splits a player's achievements into club achievements and other achievements, both lists of
 * TeamPlayerAchievement.
 */
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;

namespace Norvarel.API.Models
{
    public class TeamPlayerAchievements
    {
        public List<TeamPlayerAchievement> ClubAchievements { get; set; }
        public List<TeamPlayerAchievement> OtherAchievements { get; set; }
    }
}
