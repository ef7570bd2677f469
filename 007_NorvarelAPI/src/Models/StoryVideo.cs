namespace Norvarel.API.Models; public class StoryVideo { public string? VideoUrl { get; set; } }
