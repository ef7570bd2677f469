/*
 * Holds a set of TeamAvailableData flags in the Name property.
 */
using Norvarel.API.Services.ApiCache;
using System.Security.Cryptography;

namespace Norvarel.API.Models
{
    public class TeamAvailable
    {
        public TeamAvailableData Name { get; set; }
    }
}
