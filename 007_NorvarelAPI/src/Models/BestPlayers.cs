/*
 * Pairs a list of best players with a single match object.
 */
namespace Norvarel.API.Models
{
	using System.Collections.Generic;

	public class BestPlayers
	{
		public List<BestPlayer> Players { get; set; }
		public Match Game { get; set; }
	}
}
