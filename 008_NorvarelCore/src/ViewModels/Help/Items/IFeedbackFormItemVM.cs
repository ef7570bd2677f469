namespace Norvarel.Core.ViewModels.Help.Items;

public enum FeedbackFormItemId
{
    Name,
    Phone,
    Email,
    Order,
    Sector,
    Row,
    Seat,
    Photo,
    Comment
}

public enum FeedbackFormItemType
{
    TextField,
    TextView,
    Photo
}

public interface IFeedbackFormItemVM
{
    FeedbackFormItemId Id { get; }

    FeedbackFormItemType ItemType { get; }
}
