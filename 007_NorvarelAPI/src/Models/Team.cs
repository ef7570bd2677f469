/*
 * Team reference pairing an integer id with a nullable title.
 */
namespace Norvarel.API.Models
{
    public class Team
    {
        public int Id { get; set; }
        public string? Title { get; set; }
    }
}
