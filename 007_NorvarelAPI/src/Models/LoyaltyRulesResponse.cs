using System.Collections.Generic;
namespace Norvarel.API.Models; public class LoyaltyRulesResponse : UserResponse { public IEnumerable<LoyaltyRule>? Rules { get; set; } }
