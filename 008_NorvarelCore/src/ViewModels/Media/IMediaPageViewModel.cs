/*
 * Media page kinds, with Video an alias of NorvarelTV, and the contract each media page
 * implements.
 */
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Media;

public enum PageType
{
    Photo,
    NorvarelTV,
    Video = NorvarelTV,
    Instagram,
    Broadcast,
    Broadcasts
}

public interface IMediaPageViewModel
{
    PageType Type { get; }

    bool Selected { get; set; }

    Task LoadContentIfNeeded();
}
