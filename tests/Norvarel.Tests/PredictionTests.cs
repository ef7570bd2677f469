/*
 * Checks the prediction tournament for a signed-in fan: making a prediction with a fantasy team,
 * the countdown text, and the ratings, history and rules screens. OpenTournament writes the user
 * token and email into the settings before opening, so the tournament loads as signed in, and it
 * waits for the three matches. Each prediction value is checked on the screen that edits it and
 * again on the tournament after returning. The history is checked down to the row views.
 */
using Norvarel.Core;
using Norvarel.Core.Resources.Home;
using Norvarel.Core.ViewModels.Prediction;
using Norvarel.Core.ViewModels.Prediction.Pages;
using NorvarelPhone;
using Xunit;

namespace Norvarel.Tests;

/// <summary>
/// The prediction tournament for a signed-in fan, from the app's start against the API server
/// replacement, which keeps the predictions and computes the points and ratings.
/// </summary>
public class PredictionTests : AppTest
{
    private static async Task<PredictionTournamentViewModel> OpenTournament()
    {
        AppSettings.UserToken = "user-token-1";
        AppSettings.UserEmail = "fan@hockeyclub.example";
        var tournament = await OpenAsync<PredictionTournamentViewModel>();
        await Until(() => tournament.Items?.Count == 3);
        return tournament;
    }

    [Fact]
    public async Task Predict_AScoreWithAFantasyTeam_ShowsOnTheTournament()
    {
        var tournament = await OpenTournament();
        // The default match index 1 points at the second match, which is the one predicted below.
        Assert.Equal(1, tournament.DefaultMatchItemIndex);

        await Run(tournament.PredictCommand, tournament.Items[1]);
        var predict = Assert.IsType<PredictionPredictViewModel>(PhoneHost.Screen);
        predict.HomeScore = 2;
        // A negative score is clamped, and the guest score reads 0 right after being set to -1.
        predict.GuestsScore = -1;
        Assert.Equal(0, predict.GuestsScore);
        // Ending type 1 later shows on the tournament row as "Ends with Regular time".
        predict.EndingType = 1;

        await Run(predict.TeamCommand);
        var team = Assert.IsType<PredictionTeamViewModel>(PhoneHost.Screen);
        // Every player is selected, yet only MaxPlayers end up voted, so selections past the limit
        // are refused.
        foreach (var player in team.Players)
            team.SelectCommand.Execute(player);
        Assert.Equal(PredictionTeamViewModel.MaxPlayers, team.Players.Count(p => p.Voted));
        await Run(team.DoneCommand);
        await Until(() => PhoneHost.Screen == predict && predict.FantasyPlayers?.Count == 3);

        await Run(predict.DoneCommand);
        // The tournament row's score ends with "2:0", which carries the clamped guest score
        // through the save.
        await Until(() => PhoneHost.Screen == tournament && tournament.Items?[1].PredictionScore?.EndsWith("2:0") == true);

        // Reopening the prediction shows the saved score, ending and three fantasy players, and
        // the team screen marks the same three.
        await Run(tournament.PredictCommand, tournament.Items[1]);
        var again = Assert.IsType<PredictionPredictViewModel>(PhoneHost.Screen);
        Assert.Equal("Ends with Regular time", tournament.Items[1].EndingType);
        Assert.Equal((2, 0, 1, 3), (again.HomeScore, again.GuestsScore, again.EndingType, again.FantasyPlayers.Count));
        await Run(again.TeamCommand);
        Assert.Equal(3, Assert.IsType<PredictionTeamViewModel>(PhoneHost.Screen).Players.Count(p => p.Voted));
    }

    [Fact]
    public void Countdown_ShowsEachNumberOnce_BesideTheWordItsCountTakes()
    {
        // The start time lies one day, 3 hours, 20 minutes and 30 seconds ahead. The extra 30
        // seconds keep the minutes at 20 while the test runs.
        var start = DateTime.Now.AddDays(1).AddHours(3).AddMinutes(20).AddSeconds(30);
        // Show passes the unit as the converter parameter, so one converter gives either the
        // number or the word for that unit.
        string Show(MvvmCross.Converters.IMvxValueConverter converter, string unit) => (string)converter.Convert(start, typeof(string), unit, System.Globalization.CultureInfo.CurrentUICulture);
        var (number, word) = (new Droid.Phone.ValueConverters.PredictionTimeValueConverter(), new Droid.Phone.ValueConverters.PredictionTimeUnitValueConverter());
        // Each word takes the form its count needs: 1 takes the One title, 3 the Two title and 20
        // the Five title.
        Assert.Equal(new[] { "1", HomeResources.DaysTitleOne, "3", HomeResources.HoursTitleTwo, "20", HomeResources.MinutesTitleFive },
            new[] { "day", "hour", "min" }.SelectMany(unit => new[] { Show(number, unit), Show(word, unit) }));
    }

    [Fact]
    public async Task Ratings_History_AndRules_ComeFromThePlayedMatch()
    {
        var tournament = await OpenTournament();
        await Run(tournament.RatingCommand);
        var rating = Assert.IsType<PredictionRatingViewModel>(PhoneHost.Screen);
        Assert.Equal(new[] { "Table", "Match results", "Month winners" }, rating.Items.Select(i => ((Core.ViewModels._base.BaseViewModel)i).Title));
        var season = (PredictionRatingAllViewModel)rating.Items[0];
        await Until(() => season.Items?.Count == 3 && rating.UserRating != null);
        // The signed-in fan ranks first with 10 points, and the season table's points run 10, 9
        // and 1.
        Assert.Equal((1, 10), (rating.UserRating.Rank, rating.UserRating.Points));
        Assert.Equal(new[] { 10, 9, 1 }, season.Items.Select(i => i.Points));

        // Selecting the second and third pages makes each load its single row.
        await Run(rating.SelectionChangedCommand, rating.Items[1]);
        await Until(() => ((PredictionRatingMatchViewModel)rating.Items[1]).Items?.Count == 1);
        await Run(rating.SelectionChangedCommand, rating.Items[2]);
        await Until(() => ((PredictionRatingMonthViewModel)rating.Items[2]).Items?.Count == 1);

        await PhoneHost.StepAsync("back");
        await Run(tournament.HistoryCommand);
        var history = Assert.IsType<PredictionHistoryViewModel>(PhoneHost.Screen);
        await Until(() => history.Items?.Count == 1);
        // A history row shows its points for the score, the ending and the fantasy team.
        var rows = (MvvmCross.Droid.Support.V7.RecyclerView.MvxRecyclerView)((Android.Views.ViewGroup)PhoneHost.Presenter.Current.Fragment.View).BoundViews.Single(b => b.Binding.Contains("ItemsSource Items")).View;
        await Until(() => rows.ChildCount == 1);
        var row = (Android.Views.ViewGroup)rows.GetChildAt(0);
        var item = (Core.ViewModels.Match.Items.MatchItemVM)history.Items[0];
        Assert.False(string.IsNullOrEmpty(item.ScorePoints));
        // The bound views whose binding starts with "Visible PredictionHistory" are collected, and
        // the first three of them are text views showing the points.
        var shown = row.BoundViews.Where(b => b.Binding.StartsWith("Visible PredictionHistory")).Select(b => b.View).ToList();
        Assert.Equal(new[] { item.ScorePoints, item.EndingTypePoints, item.FantasyPoints }, shown.Take(3).Select(v => ((Android.Widget.TextView)v).Text));
        // Four of those views are visible for this played match.
        Assert.Equal(4, shown.Count(v => v.Visibility == Android.Views.ViewStates.Visible));
        await PhoneHost.StepAsync("back");
        await Run(tournament.RulesCommand);
        var rules = Assert.IsType<PredictionRulesViewModel>(PhoneHost.Screen);
        await Until(() => rules.Rules?.Contains("exact score") == true);
    }
}
