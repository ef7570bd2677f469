using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис раздела "Клуб"
    /// </summary>
    public interface IClubService
    {
        /// <summary>
        /// Gets the periods.
        /// </summary>
        /// <returns>The periods.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<HistoryPeriod>> GetPeriods(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the period events.
        /// </summary>
        /// <returns>The period events.</returns>
        /// <param name="periodId">Period identifier.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<HistoryEvent>> GetPeriodEvents(string periodId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the event content.
        /// </summary>
        /// <returns>The event content.</returns>
        /// <param name="eventId">Event identifier.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<HistoryEventContent> GetEventContent(string eventId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the achievements
        /// </summary>
        /// <returns>The achievements.</returns>
        Task<List<Achievement>> GetAchievements(CancellationToken cancellationToken);

        /// <summary>
        /// Gets the persons.
        /// </summary>
        /// <returns>The persons.</returns>
        /// <param name="type">Type: coach or director</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<Person>> GetPersons(string type, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the person details.
        /// </summary>
        /// <returns>The person details.</returns>
        /// <param name="personId">Person identifier</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<PersonDetails> GetPersonDetails(string personId, CancellationToken cancellationToken);
    }
}
