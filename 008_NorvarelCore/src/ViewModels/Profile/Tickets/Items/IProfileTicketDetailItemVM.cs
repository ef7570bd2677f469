namespace Norvarel.Core.ViewModels.Profile.Tickets.Items;

public enum ProfileTicketDetailType
{
    Title,
    DateTitle,
    KeyValue,
    Separator,
    Summary,
    QRCode,
    Paid,
    ToPay,
    Navigation
}

/// <summary>
/// A row of a ticket's or an order's details.
/// </summary>
public interface IProfileTicketDetailItemVM
{
    ProfileTicketDetailType Type { get; }
}
