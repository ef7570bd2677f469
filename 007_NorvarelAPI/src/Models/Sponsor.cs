/*
 * Sponsor entry holding a logo URL and a title, both nullable.
 */
namespace Norvarel.API.Models
{
    public class Sponsor
    {
        public string? LogoUrl { get; set; }
        public string? Title { get; set; }
    }
}
