using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Score prediction service. GetGames returns the same PredictionGamesResponse type as
    /// IMainService.GetGames, so both screens share one model. Predict sends the home and guest
    /// scores as separate ints, the ending type as a plain int code and the chosen fantasy players
    /// as IDs. Those IDs should come from GetPlayers for the same matchId. GetRatingSeason takes a
    /// count of rows and a place used for the link, while the game and month ratings take no paging
    /// arguments.
    /// </summary>
    public interface IPredictionService
    {
        /// <summary>
        /// Получить список ближайших игр для прогнозов
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<PredictionGamesResponse> GetGames(CancellationToken cancellationToken);

        /// <summary>
        /// Рейтинг сезона
        /// </summary>
        /// <param name="count">Количество</param>
        /// <param name="place">Место для ссылки</param>
        /// <param name="cancellationToken"></param>
        Task<PredictionRatingSeasonResponse> GetRatingSeason(int count, int place, CancellationToken cancellationToken);

        /// <summary>
        /// Рейтинг игры
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<PredictionRatingGameResponse> GetRatingGame(CancellationToken cancellationToken);

        /// <summary>
        /// Рейтинг месяца
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<PredictionRatingMonthResponse> GetRatingMonth(CancellationToken cancellationToken);

        /// <summary>
        /// Правила начисления баллов
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<PredictionRulesResponse> GetRules(CancellationToken cancellationToken);

        /// <summary>
        /// История прогнозов пользователя
        /// </summary>
        /// <param name="cancellationToken"></param>
        Task<PredictionHistoryResponse> GetHistory(CancellationToken cancellationToken);

        /// <summary>
        /// Отправить прогноз на матч
        /// </summary>
        /// <param name="matchId">Идентификатор игры</param>
        /// <param name="homeScore">Счет домашней команды</param>
        /// <param name="guestsScore">Счет гостевой команды</param>
        /// <param name="endingType">Тип окончания</param>
        /// <param name="fantasyPlayers">Фэнтези игроки</param>
        /// <param name="cancellationToken"></param>
        Task<UserResponse> Predict(string matchId, int homeScore, int guestsScore, int endingType, IEnumerable<string> fantasyPlayers, CancellationToken cancellationToken);

        /// <summary>
        /// Получить список игроков для выбора
        /// </summary>
        /// <param name="matchId">Идентификатор игры</param>
        /// <param name="cancellationToken"></param>
        Task<List<PredictionPlayer>> GetPlayers(string matchId, CancellationToken cancellationToken);
    }
}
