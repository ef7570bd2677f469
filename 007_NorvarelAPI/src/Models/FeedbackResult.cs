namespace Norvarel.API.Models; public class FeedbackResult { public FeedbackStatus Status { get; set; } }
