namespace Norvarel.API.Models; public class PersonInformation { public string? Key { get; set; } public string? Value { get; set; } }
