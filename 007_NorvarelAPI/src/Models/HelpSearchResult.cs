using System.Collections.Generic;
namespace Norvarel.API.Models; public class HelpSearchResult { public List<Question>? Items { get; set; } }
