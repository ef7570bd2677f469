namespace Norvarel.API.Models; public class BroadcastsYearsFilter : BroadcastsFilter { }
