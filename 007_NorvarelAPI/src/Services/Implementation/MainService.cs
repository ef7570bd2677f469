/*
 * Fetches the main-screen data (games, teams, team availability, statistics and stories) from
 * ApiSettings.ApiHost through the Get helper inherited from BaseService. Every request carries
 * ApiSettings.ApiToken and version "2.5". The connection service and API cache are only handed to
 * the base constructor. GetTeamAvailableData is the only method that reshapes a response, folding
 * a list into one combined value.
 */
using ConnectionBase.Services;

using MvvmCross;

using Newtonsoft.Json;

using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.API.Services.Implementation;

public class MainService : BaseService, IMainService
{
    private const string MAIN_GAMES = @"main/games/";
    private const string MAIN_TEAMS = @"main/teams/";
    private const string MAIN_TEAMS_AVAILABLE = @"main/teams/available";
    private const string MAIN_STATISTICS = @"main/stat/";
    private const string MAIN_STORIES = @"main/stories/";

    public MainService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache) { }

    /// <summary>
    /// Unlike the other four calls, this one leaves Get's two parameters after the token at their
    /// defaults and names only version; the others pass true and 3600 there.
    /// </summary>
    public async Task<PredictionGamesResponse> GetGames(CancellationToken cancellationToken)
        => await Get<PredictionGamesResponse>(ApiSettings.ApiHost + MAIN_GAMES, ApiSettings.ApiToken, null, cancellationToken, version: "2.5");

    public async Task<List<Team>> GetTeams(CancellationToken cancellationToken)
        => await Get<List<Team>>(ApiSettings.ApiHost + MAIN_TEAMS, ApiSettings.ApiToken, null, cancellationToken, true, 3600, "2.5");

    public async Task<TeamAvailableData> GetTeamAvailableData(CancellationToken cancellationToken)
    {
        var data = await Get<List<TeamAvailable>>(ApiSettings.ApiHost + MAIN_TEAMS_AVAILABLE, ApiSettings.ApiToken, null, cancellationToken, true, 3600, "2.5");
        // Starts from Nothing and ORs in each entry's Name. An empty list yields Nothing, and
        // duplicate entries change nothing; two entries with different values give both combined.
        var availableData = TeamAvailableData.Nothing;
        data.ForEach((ta) => availableData |= ta.Name);
        return availableData;
    }

    public async Task<MainStatistics> GetStatistics(CancellationToken cancellationToken)
        => await Get<MainStatistics>(ApiSettings.ApiHost + MAIN_STATISTICS, ApiSettings.ApiToken, null, cancellationToken, true, 3600, "2.5");

    public async Task<List<Story>> GetStories(CancellationToken cancellationToken)
        => await Get<List<Story>>(ApiSettings.ApiHost + MAIN_STORIES, ApiSettings.ApiToken, null, cancellationToken, true, 3600, "2.5");
}
