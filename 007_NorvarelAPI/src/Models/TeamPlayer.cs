/*
 * One roster entry; Age is text, Number may be absent, and Role is a PlayerRole read from amplua_
 * strings.
 */
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class TeamPlayer
    {
        public string? Id { get; set; }
        public string? PhotoUrl { get; set; }
        public string? Name { get; set; }
        public string? Age { get; set; }
        public int? Number { get; set; }
        public string? RoleName { get; set; }
        public PlayerRole Role { get; set; }
    }
}
