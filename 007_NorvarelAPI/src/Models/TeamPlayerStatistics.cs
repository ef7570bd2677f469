/*
 * One statistic row: a numeric Id, with the title and the value kept as text.
 */
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class TeamPlayerStatistics
    {
        public int Id { get; set; }
        public string? Title { get; set; }
        public string? Value { get; set; }
    }
}
