namespace Norvarel.API.Models; public class PushRubricItem { public string? Name { get; set; } public string? Code { get; set; } public int Active { get; set; } public int NeedUserId { get; set; } }
