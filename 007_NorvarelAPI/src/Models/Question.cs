namespace Norvarel.API.Models; public class Question { public string? Id { get; set; } public string? Title { get; set; } public QuestionType Type { get; set; } }
