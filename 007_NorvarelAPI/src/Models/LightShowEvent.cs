using System;
namespace Norvarel.API.Models; public class LightShowEvent { public int Id { get; set; } public string? Name { get; set; } public DateTime Date { get; set; } public DateTime TimeStart { get; set; } public DateTime TimeEnd { get; set; } }
