using System; using System.Collections.Generic;
namespace Norvarel.API.Models; public class Championship { public string? Id { get; set; } public string? Season { get; set; } }
