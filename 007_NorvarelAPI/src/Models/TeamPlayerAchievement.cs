/*
 * One achievement line with a numeric Id, the year as text, a title and an icon link.
 */
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class TeamPlayerAchievement
    {
        public int Id { get; set; }
        public string? Year { get; set; }
        public string? Title { get; set; }
        public string? IconUrl { get; set; }
    }
}
