/*
 * Stands in for IClubService. Each method waits 500 ms and then returns null, whatever id or type
 * it is given, so callers must treat every result as possibly null.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;


namespace Norvarel.API.Services.Fakes
{
	public class ClubFakeService : IClubService
	{
		public async Task<List<Achievement>> GetAchievements(CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return null;
		}

		public async Task<HistoryEventContent> GetEventContent(string eventId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return null;
		}

		public async Task<List<HistoryEvent>> GetPeriodEvents(string periodId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return null;
		}

		public async Task<List<HistoryPeriod>> GetPeriods(CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return null;
		}

		public async Task<PersonDetails> GetPersonDetails(string personId, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return null;
		}

		/// <summary>
		/// type is not read; any value, including null, yields null.
		/// </summary>
		public async Task<List<Person>> GetPersons(string type, CancellationToken cancellationToken)
		{
			await Task.Delay(500);
			return null;
		}
	}
}
