/*
 * Holds biography text in a public field rather than a property.
 */
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Models
{
    public class TeamPlayerBiography
    {
        public string Text;
    }
}
