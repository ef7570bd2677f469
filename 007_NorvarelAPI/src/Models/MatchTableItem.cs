namespace Norvarel.API.Models; public class MatchTableItem : GenericScoreTableItem { }
