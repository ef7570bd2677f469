/*
 * Realm record for one cached response: a unique id, an optional body hash, the UTC ticks of when
 * it was stored and the response text.
 */
namespace Norvarel.API.Services.ApiCache
{
	using Realms;

	public class RequestModel : RealmObject
	{
		[PrimaryKey]
		public string Id { get; set; }
		public string Hash { get; set; }
		public long UtcTicks { get; set; }
		public string ResponseMessage { get; set; }
	}
}
