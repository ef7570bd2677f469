/*
 * A clip is a Broadcast with no added members, so it can be used wherever a Broadcast is expected.
 */
namespace Norvarel.API.Models
{
	public class BroadcastClip : Broadcast
	{

	}
}
