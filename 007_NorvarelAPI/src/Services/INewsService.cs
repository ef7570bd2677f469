using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

// ReSharper disable InconsistentNaming

namespace Norvarel.API.Services
{
    /// <summary>
    /// News list service. GetNews pages in two directions: firstId asks for entries newer than the
    /// top of the list when refreshing, and lastId asks for entries after the bottom when loading
    /// more. Filters left null are simply not applied. Every cancellation token defaults to new
    /// CancellationToken(), which equals CancellationToken.None, so callers that omit it get a
    /// request that cannot be cancelled.
    /// </summary>
    public interface INewsService
    {
        /// <summary>
        /// Список новостей с параметрами
        /// </summary>
        /// <param name="count">Количество</param>
        /// <param name="searchQuery">Поисковый запрос</param>
        /// <param name="fromDate">Новости не ранее даты</param>
        /// <param name="toDate">Новости не позднее даты</param>
        /// <param name="seasonId">ID Сезона для фильтра</param>
        /// <param name="categoryId">Категория для фильтра</param>
        /// <param name="firstId">ID первой записи списка (При обновлении)</param>
        /// <param name="lastId">ID последней записи списка (При подгрузке)</param>
        /// <param name="cancellationToken"></param>
        Task<List<News>> GetNews(int count, string searchQuery = null, DateTime? fromDate = null, DateTime? toDate = null, string seasonId = null, string categoryId = null, string firstId = null, string lastId = null, CancellationToken cancellationToken = new CancellationToken());
        /// <summary>
        /// Получить фильтры новостей
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<NewsFilters> GetFilters(CancellationToken cancellationToken = new CancellationToken());
        /// <summary>
        /// Получение полной новости
        /// </summary>
        /// <param name="id">ID новости</param>
        /// <param name="cancellationToken"></param>
        Task<NewsContent> GetNewsContent(string id, CancellationToken cancellationToken = new CancellationToken());
    }
}
