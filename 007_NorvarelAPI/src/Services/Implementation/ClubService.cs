/*
 * Builds each club request url from ApiSettings.Host, a fixed relative path and, where needed, an
 * id or a person type. It then calls the inherited Get with ApiSettings.ApiToken, caching switched
 * on and the CACHE_NORMAL setting. Every method is a single awaited call, so errors and
 * cancellation come from Get unchanged.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    /// <summary>
    /// Club history, achievements and persons; every call is a cached GET on ApiSettings.Host.
    /// </summary>
    public class ClubService : BaseService, IClubService
    {
        /// <summary>
        /// Paths are relative and end in a slash, so an id appended after them becomes its own
        /// segment, e.g. "club/history/" + "12" + "/".
        /// </summary>
        private const string CLUB_HISTORY_URL      = @"club/history/";
        private const string CLUB_HISTORY_EVENT_URL = @"club/history/event/";
        private const string CLUB_ACHIEVEMENTS_URL = @"club/achievements/";
        private const string CLUB_PERSONS_URL      = @"club/persons/";

        public ClubService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        public async Task<List<HistoryPeriod>> GetPeriods(CancellationToken cancellationToken)
            => await Get<List<HistoryPeriod>>(ApiSettings.Host + CLUB_HISTORY_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);

        public async Task<List<HistoryEvent>> GetPeriodEvents(string periodId, CancellationToken cancellationToken)
            => await Get<List<HistoryEvent>>($"{ApiSettings.Host}{CLUB_HISTORY_URL}{periodId}/", ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);

        /// <summary>
        /// Event content has its own path, below club/history/event/, rather than under a period's
        /// url.
        /// </summary>
        public async Task<HistoryEventContent> GetEventContent(string eventId, CancellationToken cancellationToken)
            => await Get<HistoryEventContent>($"{ApiSettings.Host}{CLUB_HISTORY_EVENT_URL}{eventId}/", ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);

        public async Task<List<Achievement>> GetAchievements(CancellationToken cancellationToken)
            => await Get<List<Achievement>>(ApiSettings.Host + CLUB_ACHIEVEMENTS_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);

        /// <summary>
        /// The person type goes into the query string as given, while GetPersonDetails puts the
        /// person id into the path.
        /// </summary>
        public async Task<List<Person>> GetPersons(string type, CancellationToken cancellationToken)
            => await Get<List<Person>>($"{ApiSettings.Host}{CLUB_PERSONS_URL}?type={type}", ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);

        public async Task<PersonDetails> GetPersonDetails(string personId, CancellationToken cancellationToken)
            => await Get<PersonDetails>($"{ApiSettings.Host}{CLUB_PERSONS_URL}{personId}/", ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);
    }
}
