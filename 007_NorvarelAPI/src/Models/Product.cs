namespace Norvarel.API.Models; public class Product { public string? Name { get; set; } public decimal Price { get; set; } public string? Picture { get; set; } }
