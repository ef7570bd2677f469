namespace Norvarel.API.Models; public class ChampionshipTableItem : GenericScoreTableItem { }
