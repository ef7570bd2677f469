/*
 * Wraps a nullable list of Sponsor entries under the Items property.
 */
using System.Collections.Generic;

namespace Norvarel.API.Models
{
    public class Sponsors
    {
        public List<Sponsor>? Items { get; set; }
    }
}
