namespace Norvarel.API.Models; public class BroadcastsMonthFilter : BroadcastsFilter { }
