/*
 * Flat list item for a news entry about a player. It copies id, image, badge, title, publication
 * date and viewed state from a News model at construction. The setters are public, but the class
 * raises no change notifications, so a later change to IsViewed is not pushed to bound views.
 */
using System;
using MvvmCross.ViewModels;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Team.Player.Items;

public class PlayerNewsItemVM
{
    #region Properties

    public string Id { get; set; }
    public string ImageUrl { get; set; }
    public string BadgeText { get; set; }
    public string BadgeColor { get; set; }
    public string Title { get; set; }
    public DateTime PublicationDate { get; set; }

    public bool IsViewed { get; set; }

    #endregion

    /// <summary>
    /// Badge text and color stay null if the news item has no badge.
    /// </summary>
    public PlayerNewsItemVM(Norvarel.API.Models.News model)
    {
        Id = model.Id;
        ImageUrl = model.ImageUrl;
        BadgeText = model.Badge?.Text;
        BadgeColor = model.Badge?.Color;
        Title = model.Title;
        PublicationDate = model.PublicationDate;
        IsViewed = model.IsViewed;
    }
}
