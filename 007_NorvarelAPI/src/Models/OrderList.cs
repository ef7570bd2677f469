using Newtonsoft.Json;
using System.Collections.Generic;
namespace Norvarel.API.Models; public class OrderList : UserResponse { [JsonProperty("user_id")] public int UserId { get; set; } public IEnumerable<Order>? Orders { get; set; } }
