/*
 * Category filter entry; adds nothing to VideoFilter's Id and Title.
 */
using Realms;

namespace Norvarel.API.Models
{
    public class VideoCategoryFilter : VideoFilter
    {
    }
}
