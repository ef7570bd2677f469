namespace Norvarel.API.Models; public class KeyValue { public string? Key { get; set; } public string? Value { get; set; } }
