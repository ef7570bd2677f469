namespace Norvarel.API.Models; public class MatchStatisticsKeyValue : KeyValue { public KeyValueColor Color { get; set; } }
