/*
 * Realm record holding the cached responses for one URL, which is its primary key, with one
 * lifetime shared by all of its results.
 */
namespace Norvarel.API.Services.ApiCache
{
	using System.Collections.Generic;

	using Realms;

	public class CacheModel : RealmObject
	{
		[PrimaryKey]
		public string Url { get; set; }
		public IList<RequestModel> Results { get; }
		public long LifetimeInSeconds { get; set; }
	}
}
