/*
 * Sends every prediction call through PostUser, which builds a url-encoded form starting with
 * JsonOutputPair and UserTokenPair and posts it to ApiSettings.ApiHost plus the call's path.
 * Nothing here passes cache arguments, unlike the cached GETs of the other services. Each public
 * method only adds its own fields, in order, and returns the deserialized response. Predict joins
 * the fantasy players with commas, e.g. 7 and 12 give "7,12", sends an empty players field for a
 * null list, and sends the scores and ending type as decimal strings.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    /// <summary>
    /// Prediction tournament calls. Each posts JsonOutputPair and UserTokenPair to
    /// ApiSettings.ApiHost, so the answers belong to the signed-in user.
    /// </summary>
    public class PredictionService : NorvarelPassService, IPredictionService
    {
        /// <summary>
        /// All paths are relative to ApiSettings.ApiHost, not to ApiSettings.Host, which the GET
        /// services use.
        /// </summary>
        private const string PREDICTION_GAMES = "prediction/games/";
        private const string PREDICTION_RATING_SEASON = "prediction/rating/season/";
        private const string PREDICTION_RATING_GAME = "prediction/rating/game/";
        private const string PREDICTION_RATING_MONTH = "prediction/rating/month/";
        private const string PREDICTION_RULES = "prediction/rules/";
        private const string PREDICTION_HISTORY = "prediction/history/";
        private const string PREDICTION_PREDICT = "prediction/predict/";
        private const string PREDICTION_PLAYERS = "prediction/players/";

        public PredictionService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        /// <summary>
        /// The caller's fields follow the two shared pairs in the order given, e.g. json pair, user
        /// pair, count, place.
        /// </summary>
        private Task<TModel> PostUser<TModel>(string path, CancellationToken cancellationToken, params KeyValuePair<string, string>[] fields) where TModel : class
        {
            var data = new List<KeyValuePair<string, string>> { JsonOutputPair, UserTokenPair };
            data.AddRange(fields);
            // FormUrlEncodedContent encodes the names and values, so ids and joined player lists
            // need no escaping here.
            return Post<TModel>(ApiSettings.ApiHost + path, new FormUrlEncodedContent(data), cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Calls without fields send only the two shared pairs.
        /// </summary>
        public Task<PredictionGamesResponse> GetGames(CancellationToken cancellationToken)
            => PostUser<PredictionGamesResponse>(PREDICTION_GAMES, cancellationToken);

        /// <summary>
        /// count and place are sent as decimal strings, e.g. 20 and 1 become "20" and "1".
        /// </summary>
        public Task<PredictionRatingSeasonResponse> GetRatingSeason(int count, int place, CancellationToken cancellationToken)
            => PostUser<PredictionRatingSeasonResponse>(PREDICTION_RATING_SEASON, cancellationToken,
                new KeyValuePair<string, string>("count", count.ToString()),
                new KeyValuePair<string, string>("place", place.ToString()));

        public Task<PredictionRatingGameResponse> GetRatingGame(CancellationToken cancellationToken)
            => PostUser<PredictionRatingGameResponse>(PREDICTION_RATING_GAME, cancellationToken);

        public Task<PredictionRatingMonthResponse> GetRatingMonth(CancellationToken cancellationToken)
            => PostUser<PredictionRatingMonthResponse>(PREDICTION_RATING_MONTH, cancellationToken);

        public Task<PredictionRulesResponse> GetRules(CancellationToken cancellationToken)
            => PostUser<PredictionRulesResponse>(PREDICTION_RULES, cancellationToken);

        public Task<PredictionHistoryResponse> GetHistory(CancellationToken cancellationToken)
            => PostUser<PredictionHistoryResponse>(PREDICTION_HISTORY, cancellationToken);

        /// <summary>
        /// The fantasy players go out comma-separated under "players", as MatchService.Vote sends
        /// its choice.
        /// </summary>
        public Task<UserResponse> Predict(string matchId, int homeScore, int guestsScore, int endingType, IEnumerable<string> fantasyPlayers, CancellationToken cancellationToken)
            => PostUser<UserResponse>(PREDICTION_PREDICT, cancellationToken,
                new KeyValuePair<string, string>("game_id", matchId),
                new KeyValuePair<string, string>("home_score", homeScore.ToString()),
                new KeyValuePair<string, string>("guests_score", guestsScore.ToString()),
                new KeyValuePair<string, string>("ending_type", endingType.ToString()),
                new KeyValuePair<string, string>("players", string.Join(",", fantasyPlayers ?? new string[0])));

        /// <summary>
        /// Only game_id is added, and the response deserializes straight into a list.
        /// </summary>
        public Task<List<PredictionPlayer>> GetPlayers(string matchId, CancellationToken cancellationToken)
            => PostUser<List<PredictionPlayer>>(PREDICTION_PLAYERS, cancellationToken,
                new KeyValuePair<string, string>("game_id", matchId));
    }
}
