/*
 * Response listing push groups, each with an id, name, string sort key and its rubric items, plus
 * inherited UserResponse fields.
 */
using System.Collections.Generic;

namespace Norvarel.API.Models
{
    public class PushListResponse : UserResponse
    {
        public List<PushListItem>? Groups { get; set; }
    }

    public class PushListItem
    {
        public string? Id { get; set; }
        public string? Name { get; set; }
        public string? Sort { get; set; }
        public List<PushRubricItem>? Rubrics { get; set; }
    }
}
