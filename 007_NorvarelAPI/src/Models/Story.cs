using System.Collections.Generic;
namespace Norvarel.API.Models; public class Story { public string? Id { get; set; } public string? Title { get; set; } public string? PhotoUrl { get; set; } public List<StoryVideo>? Videos { get; set; } }
