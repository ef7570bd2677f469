// Part of the API server replacement: the prediction tournament. Each account's predictions are
// kept in memory (seeded from data/prediction/fans.json, where a fan with a "token" is an account);
// points are computed from the results in data/prediction/games.json: an exact score brings 5,
// the right goal difference 2, the right winner 1, the right ending (1 regulation, 2 overtime,
// 3 shootout) 1 more, and each chosen fantasy player his fantasy points.
using System.Text.Json.Nodes;

class Predictions(DataStore data, Accounts accounts)
{
    private record Prediction(int Home, int Guests, int Ending, string[] Players);

    private record Fan(string Token, string FirstName, string LastName, Dictionary<string, Prediction> Games);

    private List<Fan> _fans;

    private static Prediction Read(JsonNode p)
        => new(p["home"]!.GetValue<int>(), p["guests"]!.GetValue<int>(), p["ending"]!.GetValue<int>(), p["players"]!.AsArray().Select(x => x!.ToString()).ToArray());

    private List<Fan> Fans => _fans ??= data.Find("prediction/fans", "", QueryCollection.Empty)!.AsArray()
        .Select(f => new Fan(f!["token"]?.ToString(), f["first_name"]?.ToString(), f["last_name"]?.ToString(),
            f["predictions"]!.AsObject().ToDictionary(p => p.Key, p => Read(p.Value!)))).ToList();

    private JsonArray Games => data.Find("prediction/games", "", QueryCollection.Empty)!.AsArray();

    private JsonArray Players(string game)
        => data.Find("prediction/players", "", new QueryCollection(new Dictionary<string, Microsoft.Extensions.Primitives.StringValues> { ["game_id"] = game }))!.AsArray();

    private Dictionary<string, int> FantasyPoints(string game)
        => Players(game).ToDictionary(p => p!["id"]!.ToString(), p => p!["fantasy_points"]!.GetValue<int>());

    /// <summary>
    /// The prediction's points for a played game: (score and ending, fantasy).
    /// </summary>
    private (int Prediction, int Ending, int Fantasy) Points(string game, Prediction p, JsonNode result)
    {
        int home = result["home"]!.GetValue<int>(), guests = result["guests"]!.GetValue<int>();
        var score = p.Home == home && p.Guests == guests ? 5
            : p.Home - p.Guests == home - guests ? 2
            : Math.Sign(p.Home - p.Guests) == Math.Sign(home - guests) ? 1 : 0;
        var fantasy = FantasyPoints(game);
        return (score, p.Ending == result["ending"]!.GetValue<int>() ? 1 : 0, p.Players.Sum(id => fantasy.GetValueOrDefault(id)));
    }

    private IEnumerable<(Fan Fan, string Game, int Points, int PointsP, int PointsF)> Scores()
        => from fan in Fans
           from game in Games
           let id = game!["id"]!.ToString()
           where game["result"] != null && fan.Games.ContainsKey(id)
           let points = Points(id, fan.Games[id], game["result"]!)
           select (fan, id, points.Prediction + points.Ending + points.Fantasy, points.Prediction + points.Ending, points.Fantasy);

    private JsonObject Person(Fan fan, string token)
    {
        var account = fan.Token == null ? null : accounts.Account(fan.Token);
        return new JsonObject
        {
            ["first_name"] = account?["first_name"]?.ToString() ?? fan.FirstName,
            ["last_name"] = account?["last_name"]?.ToString() ?? fan.LastName,
            ["current_user"] = fan.Token != null && fan.Token == token ? 1 : 0,
        };
    }

    private JsonObject Winner(IEnumerable<(Fan Fan, string Game, int Points, int PointsP, int PointsF)> scores, string token)
    {
        var best = scores.GroupBy(s => s.Fan).OrderByDescending(g => g.Sum(s => s.Points)).FirstOrDefault();
        if (best == null)
            return null;
        var winner = Person(best.Key, token);
        winner["points"] = best.Sum(s => s.Points).ToString();
        winner["total_points"] = best.Sum(s => s.Points).ToString();
        winner["games_count"] = best.Count().ToString();
        return winner;
    }

    private JsonObject Match(JsonNode game, Fan fan)
    {
        var match = game.DeepClone().AsObject();
        var id = match["id"]!.ToString();
        match.Remove("result");
        if (fan != null && fan.Games.TryGetValue(id, out var p))
        {
            match["userTeamA"] = p.Home;
            match["userTeamB"] = p.Guests;
            match["userEndingType"] = p.Ending.ToString();
            match["fantasy_hockey"] = new JsonArray(Players(id).Where(x => p.Players.Contains(x!["id"]!.ToString())).Select(x => x!.DeepClone()).ToArray());
            if (game["result"] != null)
            {
                var points = Points(id, p, game["result"]!);
                match["points"] = new JsonObject { ["score"] = points.Prediction, ["ending_type"] = points.Ending, ["fantasy_hockey"] = points.Fantasy };
            }
        }
        return match;
    }

    public JsonNode Answer(string action, IFormCollection form)
    {
        lock (this)
        {
            var token = form["user"].ToString();
            if (!accounts.IsUser(token))
                return new JsonObject { ["code"] = 0, ["message"] = "Sign in first" };
            var fan = Fans.FirstOrDefault(f => f.Token == token);
            var games = Games;
            switch (action)
            {
                case "rules":
                    return data.Find("prediction/rules", "", QueryCollection.Empty);
                case "games" or "history":
                    var shown = games.Where(g => action == "games" || g!["result"] != null && fan?.Games.ContainsKey(g["id"]!.ToString()) == true).ToList();
                    return new JsonObject
                    {
                        ["code"] = 1,
                        ["defaultDisplayedMatchIndex"] = Math.Max(0, shown.FindIndex(g => g!["predictionStatus"]!.ToString() == "prediction_active")),
                        ["matches"] = new JsonArray(shown.Select(g => (JsonNode)Match(g!, fan)).ToArray()),
                    };
                case "predict":
                    var game = games.FirstOrDefault(g => g!["id"]!.ToString() == form["game_id"]);
                    if (game?["predictionStatus"]?.ToString() != "prediction_active")
                        return new JsonObject { ["code"] = 0, ["message"] = "Predictions for this match are closed" };
                    var players = form["players"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries);
                    if (!int.TryParse(form["home_score"], out var home) || !int.TryParse(form["guests_score"], out var guests) || home < 0 || guests < 0
                        || !int.TryParse(form["ending_type"], out var ending) || ending is < 1 or > 3 || players.Length > 3)
                        return new JsonObject { ["code"] = 0, ["message"] = "A score, an ending and at most three players" };
                    if (fan == null)
                        Fans.Add(fan = new Fan(token, null, null, new()));
                    fan.Games[form["game_id"]!] = new Prediction(home, guests, ending, players);
                    return new JsonObject { ["code"] = 1 };
                case "players":
                    var chosen = fan?.Games.GetValueOrDefault(form["game_id"].ToString())?.Players ?? new string[0];
                    var list = data.Find("prediction/players", "", new QueryCollection(form.ToDictionary(f => f.Key, f => f.Value)))!.AsArray();
                    foreach (var player in list)
                        player!["voted"] = chosen.Contains(player["id"]!.ToString());
                    return list;
                case "rating/season":
                    var rows = Scores().GroupBy(s => s.Fan).Select(g => (Fan: g.Key, Points: g.Sum(s => s.Points), P: g.Sum(s => s.PointsP), F: g.Sum(s => s.PointsF), Count: g.Count()))
                        .OrderByDescending(r => r.Points).Select((r, i) =>
                        {
                            var row = Person(r.Fan, token);
                            row["rank"] = i + 1;
                            row["points"] = r.Points;
                            row["pointsP"] = r.P;
                            row["pointsF"] = r.F;
                            row["games_count"] = r.Count;
                            return row;
                        }).ToList();
                    int.TryParse(form["place"], out var place);
                    var count = int.TryParse(form["count"], out var c) ? c : rows.Count;
                    return new JsonObject
                    {
                        ["code"] = 1,
                        ["list"] = new JsonArray(rows.Skip(place).Take(count).Select(r => (JsonNode)r.DeepClone()).ToArray()),
                        ["user"] = rows.FirstOrDefault(r => r["current_user"]!.GetValue<int>() == 1)?.DeepClone(),
                    };
                case "rating/game":
                    return new JsonObject
                    {
                        ["code"] = 1,
                        ["matches"] = new JsonArray(games.Where(g => g!["result"] != null).Select(g =>
                        {
                            var match = Match(g!, null);
                            match["winner"] = Winner(Scores().Where(s => s.Game == g!["id"]!.ToString()), token);
                            return (JsonNode)match;
                        }).ToArray()),
                    };
                case "rating/month":
                    return new JsonObject
                    {
                        ["code"] = 1,
                        ["months"] = new JsonArray(games.Where(g => g!["result"] != null).GroupBy(g => g!["date"]!.ToString()[..7]).Select(month => (JsonNode)new JsonObject
                        {
                            ["year"] = int.Parse(month.Key[..4]),
                            ["month"] = int.Parse(month.Key[5..]),
                            ["winner"] = Winner(Scores().Where(s => month.Any(g => g!["id"]!.ToString() == s.Game)), token),
                        }).ToArray()),
                    };
            }
            return null;
        }
    }
}
