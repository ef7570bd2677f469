namespace Norvarel.API.Models; public class RoleFilter { public string? Id { get; set; } public string? Title { get; set; } }
