/*
 * One key and value pair of player information, both strings.
 */
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class TeamPlayerInformation
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
