/*
 * Season filter entry; it has the same Id and Title as VideoFilter.
 */
using Realms;

namespace Norvarel.API.Models
{
    public class VideoSeasonFilter : VideoFilter
    {
    }
}
