namespace Norvarel.API.Models; public class ContactsOffice { public string? Title { get; set; } public string? Address { get; set; } }
