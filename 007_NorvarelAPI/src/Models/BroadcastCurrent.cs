/*
 * State of a current online broadcast: the game id read from the game_id key, a started flag, the
 * start time as text and a player URL.
 */
namespace Norvarel.API.Models
{
	using Newtonsoft.Json;

	public class BroadcastCurrent
	{
		[JsonProperty("game_id")]
		public int GameId { get; set; }
		public bool OnlineStarted { get; set; }
		public string OnlineStartedTime { get; set; }
		public string OnlinePlayerUrl { get; set; }
	}
}
