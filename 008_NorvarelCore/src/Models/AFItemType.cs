namespace Norvarel.Core.Models;

/// <summary>
/// Kind of an item in a feed that carries ads: content from the API, or an ad banner.
/// </summary>
public enum AFItemType
{
    Content,
    Advertisement,
    Ad = Advertisement,
    Banner2_2 = Advertisement
}

/// <summary>
/// Where an ad banner is placed.
/// </summary>
public enum AFBannerPosition
{
    None,
    Feed
}
