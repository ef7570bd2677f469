using System.Collections.Generic;
namespace Norvarel.API.Models; public class OrderStatuses : UserResponse { public IEnumerable<OrderStatus>? Statuses { get; set; } }
