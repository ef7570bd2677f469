using Norvarel.Core.Models;

namespace Norvarel.Core.ViewModels;

/// <summary>
/// An item of a feed into which ad banners are inserted.
/// </summary>
public interface IAdFoxViewModel
{
    AFItemType ItemType { get; }
}
