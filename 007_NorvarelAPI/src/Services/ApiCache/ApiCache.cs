/*
 * Stores HTTP responses in a Realm database keyed by request URL. GET results are stored with no
 * hash, and POST results are told apart by a hash. Writes go through an in-memory queue that a
 * background task drains, so Add returns before the record is stored and a lookup made right after
 * may miss it. Reads compare the stored UTC ticks with the URL's lifetime in seconds. _lockObject
 * serializes Realm work between the drainer, the lookups and the clears, while the queue is locked
 * on itself.
 */
namespace Norvarel.API.Services.ApiCache
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;

	using ConnectionBase.Services;

	using Realms;

	public class ApiCache : IApiCache
	{
		/// <summary>
		/// Guards the Realm merges, lookups and removals so that the drainer and callers do not
		/// interleave them.
		/// </summary>
		private object _lockObject = new object();

		/// <summary>
		/// Set while a drain chain is running or about to start; Add reads and claims it under the
		/// queue lock, so a new chain starts only when none is flagged.
		/// </summary>
		private bool _startingDequeuing;

		private Queue<CacheModel> _cachingQueue = new Queue<CacheModel>();

		/// <summary>
		/// Wraps one response in a new CacheModel holding a single RequestModel with a fresh GUID
		/// and the current UTC ticks; a null hash marks a GET entry.
		/// </summary>
		private CacheModel ToDbo(string url, string hash, long lifetimeInSeconds, RequestResult response)
		{
			var resultDbo = new RequestModel
			{
				Id = Guid.NewGuid().ToString(),
				Hash = hash,
				UtcTicks = DateTimeOffset.UtcNow.UtcTicks,
				ResponseMessage = response.ResponseMessage
			};

			return new CacheModel
			{
				Url = url,
				LifetimeInSeconds = lifetimeInSeconds,
				Results = { resultDbo }
			};
		}

		/// <summary>
		/// Any loaded record is reported as a 200 OK success; with a null record the message is
		/// null but Succeeded is still true.
		/// </summary>
		private RequestResult FromDbo(RequestModel dbo)
		{
			return new RequestResult
			{
				Succeeded = true,
				ResponseMessage = dbo?.ResponseMessage,
				ResponseCode = System.Net.HttpStatusCode.OK
			};
		}

		/// <summary>
		/// Each run dequeues at most one model, merges it into Realm and then starts the next run
		/// if items remain, so items are stored one at a time in queue order.
		/// </summary>
		private Task StartCachingQueue()
		{
			return Task.Run(() =>
				{
					_startingDequeuing = true;

					CacheModel cachingModel = null;

					lock (_cachingQueue)
					{
						_cachingQueue.TryDequeue(out cachingModel);
					}

					// Merge rule: when the URL record exists and has a result with a matching
					// hash, that result's time and message are overwritten; with no matching hash
					// the new result is appended; an unknown URL is added whole.
					if (cachingModel != null)
					{
						lock (_lockObject)
						{
							// Any exception during the Realm work is caught and dropped, so that
							// item is not stored and draining goes on.
							try
							{
								var currentInstance = Realm.GetInstance();
								var existingCache = currentInstance.Find<CacheModel>(cachingModel.Url);

								if (existingCache != null)
								{
									// Matches on the hash of the single result built by ToDbo; two
									// null hashes compare equal, so caching the same GET again
									// refreshes one entry instead of adding another.
									var existingResult = existingCache.Results.FirstOrDefault(x => cachingModel.Results.First().Hash == x.Hash);

									if (existingResult != null)
									{
										currentInstance.Write(() =>
										{
											existingResult.UtcTicks = DateTimeOffset.UtcNow.UtcTicks;
											existingResult.ResponseMessage = cachingModel.Results.First().ResponseMessage;
										});
									}
									else
									{
										currentInstance.Write(() =>
										{
											existingCache.Results.Add(cachingModel.Results.First());
										});
									}
								}
								else
								{
									currentInstance.Write(() => { currentInstance.Add(cachingModel); });
								}
							}
							catch (Exception)
							{
							}
						}
					}

					// If items remain, another run is chained; otherwise the flag is cleared so
					// that the next Add starts a drainer.
					if (_cachingQueue.Count > 0)
					{
						StartCachingQueue();
					}
					else
					{
						_startingDequeuing = false;
					}
				});
		}

		/// <summary>
		/// GET overload: the response is stored with no hash.
		/// </summary>
		public void Add(string url, long lifetimeInSeconds, RequestResult result)
		{
			bool startDrainer;
			lock (_cachingQueue)
			{
				_cachingQueue.Enqueue(ToDbo(url, null, lifetimeInSeconds, result));
				// Decides under the queue lock whether a drainer must start, and sets the flag
				// before the lock is released so that concurrent Adds see it set.
				startDrainer = !_startingDequeuing;
				_startingDequeuing = true;
			}

			if (startDrainer)
			{
				StartCachingQueue();
			}
		}

		/// <summary>
		/// POST overload: the hash tells apart different request bodies sent to the same URL.
		/// </summary>
		public void Add(string url, string hash, long lifetimeInSeconds, RequestResult result)
		{
			bool startDrainer;
			lock (_cachingQueue)
			{
				_cachingQueue.Enqueue(ToDbo(url, hash, lifetimeInSeconds, result));
				startDrainer = !_startingDequeuing;
				_startingDequeuing = true;
			}

			if (startDrainer)
			{
				StartCachingQueue();
			}
		}

		/// <summary>
		/// Returns true only for a hashless result that has a message and is younger than the URL's
		/// lifetime. For a lifetime of 60 and an entry stored 90 seconds ago, cacheDiff is 90 s and
		/// false is returned, yet result still holds the old message.
		/// </summary>
		public bool TryLoadGetResult(string url, out RequestResult result)
		{
			result = new RequestResult();

			lock (_lockObject)
			{
				var currentInstance = Realm.GetInstance();
				var cacheDbo = currentInstance.Find<CacheModel>(url);

				if (cacheDbo != null)
				{
					// An empty-string hash also counts as a GET entry here.
					RequestModel resultDbo = cacheDbo.Results.FirstOrDefault(x => string.IsNullOrEmpty(x.Hash));
					result = FromDbo(resultDbo);

					if (resultDbo?.ResponseMessage != null)
					{
						// Stored ticks are UTC, so they are rebuilt with a zero offset before
						// being subtracted from UtcNow.
						var cacheDiff = DateTimeOffset.UtcNow - new DateTimeOffset(resultDbo.UtcTicks, TimeSpan.Zero);
						if (cacheDiff.TotalSeconds < cacheDbo.LifetimeInSeconds)
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Same freshness check as TryLoadGetResult, but it picks the result whose hash equals the
		/// given hash exactly.
		/// </summary>
		public bool TryLoadPostResult(string url, string hash, out RequestResult result)
		{
			result = new RequestResult();

			lock (_lockObject)
			{
				var currentInstance = Realm.GetInstance();
				var cacheDbo = currentInstance.Find<CacheModel>(url);

				if (cacheDbo != null)
				{
					RequestModel resultDbo = cacheDbo.Results.FirstOrDefault(x => x.Hash == hash);
					result = FromDbo(resultDbo);

					if (resultDbo?.ResponseMessage != null)
					{
						var cacheDiff = DateTimeOffset.UtcNow - new DateTimeOffset(resultDbo.UtcTicks, TimeSpan.Zero);

						if (cacheDiff.TotalSeconds < cacheDbo.LifetimeInSeconds)
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Removes each cached URL record whose URL contains urlPart as a substring, so a part
		/// shared by several endpoints clears all of them.
		/// </summary>
		public void ClearCache(string urlPart)
		{
			var currentInstance = Realm.GetInstance();
			var results = currentInstance.All<CacheModel>().Where(x => x.Url.Contains(urlPart));

			lock (_lockObject)
			{
				// Opens a write transaction only when something matched.
				if (results != null && results.Any())
				{
					using (var transaction = currentInstance.BeginWrite())
					{
						currentInstance.RemoveRange(results);
						transaction.Commit();
					}
				}
			}
		}

		/// <summary>
		/// Realm's RemoveAll deletes every object of every type in the default Realm, not only
		/// cache records.
		/// </summary>
		public void ClearCache()
		{
			lock (_lockObject)
			{
				var currentInstance = Realm.GetInstance();
				using (var transaction = currentInstance.BeginWrite())
				{
					currentInstance.RemoveAll();
					transaction.Commit();
				}
			}
		}
	}
}
