namespace Norvarel.API.Models; public class ContactsShopPhone { public string? Value { get; set; } public string? DisplayValue { get; set; } }
