/*
 * A team player with an added sweater image URL; every other field comes from TeamPlayer.
 */
namespace Norvarel.API.Models
{
	public class BestPlayer : TeamPlayer
	{
		public string SweaterUrl { get; set; }
	}
}
