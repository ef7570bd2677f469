namespace Norvarel.API.Models; public class QuestionContent { public string? Text { get; set; } }
