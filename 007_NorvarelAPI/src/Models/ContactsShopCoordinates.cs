namespace Norvarel.API.Models; public class ContactsShopCoordinates { public double Latitude { get; set; } public double Longitude { get; set; } }
