/*
 * Wraps one match from the API as a bindable list item and adds the display state, commands and
 * event timeline the match lists bind to. A constructor copies the match fields, then builds
 * betting, status text and the events timeline from the stored Model. The two derived constructors
 * chain to it first and then add prediction or rating details. Update later refreshes an existing
 * item in place from a newer copy with the same Id, so the bound view keeps the same object.
 * Commands open external URLs in the browser or navigate to match, prediction, auth or video
 * screens, depending on Status and app settings.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Collections.Generic;
using Norvarel.Core.Models.News;
using Norvarel.Core.ViewModels.Media;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.ViewModels.Prediction;
using Microsoft.Maui.ApplicationModel;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Home;
using Norvarel.Core.Resources.Prediction;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels._base.Items;

namespace Norvarel.Core.ViewModels.Match.Items;

public class MatchItemVM : BaseViewModel, IMatchItemVM, ISelectableItemVM
{
    internal API.Models.Match Model { get; private set; }

    public string Id { get; set; }

    private DateTime date;
    public DateTime Date { get => date; set => SetProperty(ref date, value); }

    public string TournamentName { get; set; }
    public string TournamentStage { get; set; }
    public string StadiumName { get; set; }

    public API.Models.MatchStatus Status { get; set; }

    public MatchTeamVM HomeTeam { get; set; }
    public MatchTeamVM GuestsTeam { get; set; }
    public MatchScore Score { get; set; }
    public string ScoreType { get; set; }

    /// <summary>
    /// The tiebreak label appears only for completed matches whose ScoreType is one of the two
    /// known codes; any other code, or any other status, gives null.
    /// </summary>
    public string ScoreTypeTitle => Status != API.Models.MatchStatus.Completed
        ? null
        : ScoreType switch
        {
            "status_end_bullit" => HomeResources.MatchStatusTypeBullit,
            "status_end_overtime" => HomeResources.MatchStatusTypeOvertime,
            _ => null
        };

    /// <summary>
    /// The separator and the tiebreak label are mutually exclusive: the separator shows only when
    /// ScoreTypeTitle is null or empty.
    /// </summary>
    public bool ShowScoreSeparator => string.IsNullOrEmpty(ScoreTypeTitle);

    public bool IsOurTeamHomeMatch { get; set; }

    public string BuyTicketsUrl { get; set; }

    private ICommand _mainButtonCommand;
    public ICommand MainButtonCommand => _mainButtonCommand ?? (_mainButtonCommand = new MvxAsyncCommand(OnMainButtonExecute));

    /// <summary>
    /// Upcoming matches show "-" instead of a number; for other statuses a missing Score, team
    /// score or goal count gives null rather than "-".
    /// </summary>
    public string HomeTeamScore => Status == API.Models.MatchStatus.Upcoming ? "-" : Score?.HomeTeam?.Goals?.ToString();

    public string GuestsTeamScore => Status == API.Models.MatchStatus.Upcoming ? "-" : Score?.GuestsTeam?.Goals?.ToString();

    public bool Live => Status == API.Models.MatchStatus.Current;
    /// <summary>
    /// The badge needs both an upcoming match and a non-blank tickets URL.
    /// </summary>
    public bool ShowTicketsBadge => Status == API.Models.MatchStatus.Upcoming && !string.IsNullOrWhiteSpace(BuyTicketsUrl);

    private ICommand _ticketsButtonCommand;
    public ICommand TicketsButtonCommand => _ticketsButtonCommand ?? (_ticketsButtonCommand = new MvxAsyncCommand(OnTicketsButtonExecute));

    public bool IsScheduledEvent => false;
    public bool IsPlayOff { get; private set; }
    /// <summary>
    /// True when AppSettings.TeamData shares any set bit with the mask constant;
    /// OnMainButtonExecute uses it to decide whether the match screen may be opened.
    /// </summary>
    public bool HasMatchInfo => ((long)AppSettings.TeamData & 1125899906842624L) != 0L;

    private IMvxCommand _expandCommand;
    public IMvxCommand ExpandCommand => _expandCommand ?? (_expandCommand = new MvxCommand(OnExpandExecute));

    private IMvxCommand _predictionDetailsCommand;
    public IMvxCommand PredictionDetailsCommand => _predictionDetailsCommand ?? (_predictionDetailsCommand = new MvxAsyncCommand(OnPredictionDetailsExecute));

    public bool Prediction { get; private set; }

    private PredictionStatus _predictionStatus;
    public PredictionStatus PredictionStatus { get => _predictionStatus; set => SetProperty(ref _predictionStatus, value); }

    private DateTime _predictionDate;
    public DateTime PredictionDate { get => _predictionDate; set => SetProperty(ref _predictionDate, value); }

    private string _predictionScore;
    public string PredictionScore { get => _predictionScore; set => SetProperty(ref _predictionScore, value); }

    public bool Rating { get; private set; }

    private string _winner;
    public string Winner { get => _winner; set => SetProperty(ref _winner, value); }

    public bool CurrentUser { get; private set; }

    private bool _selected;
    /// <summary>
    /// Unlike the SetProperty-based setters, this one raises a change notification on every
    /// assignment, even when the value is unchanged.
    /// </summary>
    public bool Selected { get => _selected; set { _selected = value; RaisePropertyChanged(() => Selected); } }

    private string _points;
    public string Points { get => _points; set => SetProperty(ref _points, value); }

    private bool _expanded;
    public bool Expanded { get => _expanded; set => SetProperty(ref _expanded, value); }

    private bool _predictionHistory;
    public bool PredictionHistory { get => _predictionHistory; set => SetProperty(ref _predictionHistory, value); }

    private string _scorePoints;
    public string ScorePoints { get => _scorePoints; set => SetProperty(ref _scorePoints, value); }

    private string _endingTypePoints;
    public string EndingTypePoints { get => _endingTypePoints; set => SetProperty(ref _endingTypePoints, value); }

    private string _fantasyPoints;
    public string FantasyPoints { get => _fantasyPoints; set => SetProperty(ref _fantasyPoints, value); }

    private string _endingType;
    public string EndingType { get => _endingType; set => SetProperty(ref _endingType, value); }

    private bool _rated;
    public bool Rated { get => _rated; set => SetProperty(ref _rated, value); }

    private decimal? _betW1;
    public decimal? BetW1 { get => _betW1; set => SetProperty(ref _betW1, value); }

    private decimal? _betX;
    public decimal? BetX { get => _betX; set => SetProperty(ref _betX, value); }

    private decimal? _betW2;
    public decimal? BetW2 { get => _betW2; set => SetProperty(ref _betW2, value); }

    public string BetUrl { get; private set; }

    private bool _hasBetting;
    public bool HasBetting { get => _hasBetting; set => SetProperty(ref _hasBetting, value); }

    private string _betPixel;
    public string BetPixel { get => _betPixel; set => SetProperty(ref _betPixel, value); }

    private ICommand _betUrlCommand;
    public ICommand BetUrlCommand => _betUrlCommand ?? (_betUrlCommand = new MvxAsyncCommand(OnBetUrlExecute));

    private string _currentStatus;
    public string CurrentStatus { get => _currentStatus; set => SetProperty(ref _currentStatus, value); }

    private ICommand _navigationCommand;
    public ICommand NavigationCommand => _navigationCommand ?? (_navigationCommand = new MvxAsyncCommand(OnNavigationExecute));

    private MvxObservableCollection<IMatchEventItemVM> _events;
    public MvxObservableCollection<IMatchEventItemVM> Events { get => _events; set => SetProperty(ref _events, value); }

    private ICommand _eventsSelectionChangedCommand;
    public ICommand EventsSelectionChangedCommand => _eventsSelectionChangedCommand ??
                                                     (_eventsSelectionChangedCommand =
                                                         new MvxAsyncCommand<IMatchEventItemVM>(OnEventsSelectionChangedExecute));

    private bool _canVote;
    public bool CanVote { get => _canVote; set => SetProperty(ref _canVote, value); }

    private List<float> _endingTypePercents;
    public List<float> EndingTypePercents { get => _endingTypePercents; set => SetProperty(ref _endingTypePercents, value); }
    /// <summary>
    /// Needs at least two values; the prediction constructor keeps two percents for play-off
    /// matches and three otherwise, so both cases pass when the API supplies enough.
    /// </summary>
    public bool HasEndingTypePercents => !EndingTypePercents.IsNullOrEmpty() && EndingTypePercents.Count >= 2;
    /// <summary>
    /// The counter and the ending display are alternatives for upcoming matches: which one applies
    /// depends only on whether ending percents are present.
    /// </summary>
    public bool HasFantasyCounter => Status == API.Models.MatchStatus.Upcoming && !HasEndingTypePercents && HasFantasyOrEvents;
    public bool HasFantasyEnding => Status == API.Models.MatchStatus.Upcoming && HasEndingTypePercents && HasFantasyOrEvents;

    public bool HasFantasyOrEvents { get; set; }

    private IMvxCommand _scrollEventsCommand;

    public IMvxCommand ScrollEventsCommand => _scrollEventsCommand ?? (_scrollEventsCommand = new MvxCommand(OnScrollEventsExecute));

    private bool _eventsScrolled;
    public bool EventsScrolled
    {
        get => _eventsScrolled;
        set
        {
            // SetProperty returns false when the value did not change; the notification is then
            // raised anyway, so setting true again still reaches the view.
            if (!SetProperty(ref _eventsScrolled, value))
            {
                RaisePropertyChanged(() => EventsScrolled);
            }
        }
    }

    /// <summary>
    /// Fields are copied first because SetupBetting, SetupStatus and SetupEvents read Model,
    /// Status, Score, IsOurTeamHomeMatch and the team view models set here.
    /// </summary>
    internal MatchItemVM(API.Models.Match model)
    {
        Model = model;

        Id = model.Id;
        Date = model.Date;
        TournamentName = model.TournamentName;

        TournamentStage = model.TournamentStage;
        StadiumName = model.StadiumName;
        Status = model.Status;
        HomeTeam = new MatchTeamVM(model.HomeTeam);
        GuestsTeam = new MatchTeamVM(model.GuestsTeam);
        Score = model.Score;
        ScoreType = model.ScoreType;
        IsOurTeamHomeMatch = model.IsOurTeamHomeMatch;
        BuyTicketsUrl = model.BuyTicketsUrl;

        Prediction = false;
        Rating = false;

        CanVote = model.CanVote;
        IsPlayOff = model.TournamentType == API.Models.TournamentType.PlayOff;

        SetupBetting();
        SetupStatus();
        SetupEvents();
    }

    /// <summary>
    /// The chained base constructor runs first, so IsPlayOff and the events are already set when
    /// the prediction fields below are filled.
    /// </summary>
    internal MatchItemVM(PredictionMatch model, bool fromHistory = false, bool rated = false)
        : this((API.Models.Match)model)
    {
        Prediction = true;
        PredictionStatus = model.PredictionStatus;
        PredictionDate = model.PredictionStart;
        if (model.UserTeamA != null && model.UserTeamB != null)
        {
            PredictionScore = $"{PredictionResources.YourPrediction}: {model.UserTeamA}:{model.UserTeamB}";
        }

        if (model.Points != null)
        {
            // The format "+#;-#;0" writes 3 as "+3", -2 as "-2" and 0 as "0".
            ScorePoints = $"{model.Points.Score:+#;-#;0}";
            EndingTypePoints = $"{model.Points.EndingType:+#;-#;0}";
            FantasyPoints = $"{model.Points.FantasyHockey:+#;-#;0}";
        }
        else
        {
            ScorePoints = "-";
            EndingTypePoints = "-";
            FantasyPoints = "-";
        }

        // A missing or non-numeric ending type becomes 0, which matches no case, leaving only the
        // EndsWith prefix.
        var endingType = int.TryParse(model.UserEndingType, out var userEndingType) ? userEndingType : 0;
        EndingType = PredictionResources.EndsWith;
        switch (endingType)
        {
            case 1:
                // Line breaks in the resource text are flattened so the ending type stays on one
                // line; Overtime is appended without this step.
                EndingType += PredictionResources.MainTime.Replace("\n", " ").Replace("\r", "");
                break;
            case 2:
                EndingType += PredictionResources.Overtime;
                break;
            case 3:
                EndingType += PredictionResources.ByBullets.Replace("\n", " ").Replace("\r", "");
                break;
            default:
                break;
        }

        // History mode is on only when the caller asks for it and the prediction has fantasy
        // players; Rated further depends on history mode.
        PredictionHistory = fromHistory && !model.FantasyHockeyPlayers.IsNullOrEmpty();
        Rated = rated && PredictionHistory;
        // Play-off matches keep two percents and other matches three; a null list stays null.
        EndingTypePercents = model.EndingTypePercents?.Select(p => p.Percent).Take(IsPlayOff ? 2 : 3).ToList();
    }

    /// <summary>
    /// Builds the winner's display name from the optional first and last names, e.g. "Ann" and
    /// "Lee" give "Ann Lee", and only "Lee" gives "Lee".
    /// </summary>
    internal MatchItemVM(PredictionRatingMatch model)
        : this((API.Models.Match)model)
    {
        Rating = true;

        Winner = string.Empty;
        if (!string.IsNullOrEmpty(model?.Winner?.FirstName))
        {
            Winner = model.Winner.FirstName;
        }

        if (!string.IsNullOrEmpty(model?.Winner?.LastName))
        {
            if (!string.IsNullOrEmpty(Winner))
            {
                Winner += " ";
            }

            Winner += model.Winner.LastName;
        }

        CurrentUser = model?.Winner?.CurrentUser != 0;

        Points = model?.Winner?.Points;
    }

    /// <summary>
    /// Items with a different Id are ignored. Only Model, Status, Score, betting, status text and
    /// new events are refreshed; date, teams, tournament and prediction fields keep their original
    /// values.
    /// </summary>
    internal void Update(MatchItemVM item)
    {
        if (Id != item.Id)
        {
            return;
        }

        // Model must be replaced before SetupBetting and SetupStatus, which read it rather than
        // the item's properties.
        Model = item.Model;

        Status = item.Status;
        Score = item.Score;

        SetupBetting();
        SetupStatus();

        // Status and Score are plain properties, so they and every value computed from them are
        // raised here by hand.
        RaisePropertyChanged(() => Status);
        RaisePropertyChanged(() => Score);
        RaisePropertyChanged(() => Live);
        RaisePropertyChanged(() => ScoreTypeTitle);
        RaisePropertyChanged(() => HomeTeamScore);
        RaisePropertyChanged(() => GuestsTeamScore);
        RaisePropertyChanged(() => ShowTicketsBadge);

        // Events are not rebuilt: when the newer item has more entries, only the tail beyond the
        // current count is appended. For example, 5 current and 7 new appends the last 2 of the
        // new list.
        if (item.Events.Count - Events.Count > 0)
        {
            var newEvents = item.Events.Skip(Events.Count);
            Events.AddRange(newEvents);
        }
    }

    /// <summary>
    /// With no betting data only HasBetting is cleared; the previous odds, URL and pixel values
    /// stay as they were.
    /// </summary>
    private void SetupBetting()
    {
        var betting = Model.Betting;
        if (betting == null)
        {
            HasBetting = false;
            return;
        }

        HasBetting = true;

        BetW1 = betting.W1;
        BetX = betting.X;
        BetW2 = betting.W2;
        BetUrl = betting.Url;
        BetPixel = betting.Pixel;
    }

    /// <summary>
    /// A status text from the API wins; otherwise a localized label is chosen from Status, and any
    /// status outside the three handled cases leaves CurrentStatus unchanged.
    /// </summary>
    private void SetupStatus()
    {
        if (string.IsNullOrEmpty(Model.CurrentStatus))
        {
            switch (Status)
            {
                case API.Models.MatchStatus.Completed:
                    CurrentStatus = HomeResources.Completed;
                    break;
                case API.Models.MatchStatus.Upcoming:
                    CurrentStatus = HomeResources.Upcoming;
                    break;
                case API.Models.MatchStatus.Current:
                    CurrentStatus = HomeResources.Current;
                    break;
            }
        }
        else
        {
            CurrentStatus = Model.CurrentStatus;
        }
    }

    /// <summary>
    /// The list holds goal or removal items for both teams plus period headers, sorted by Time into
    /// one timeline.
    /// </summary>
    private void SetupEvents()
    {
        var events = new List<IMatchEventItemVM>();
        var score = Score;

        // The first-period header is always present, even when there are no events.
        events.Add(new MatchPeriodItemVM("1"));

        // Goals of whichever team the IsOurTeamHomeMatch flag marks as ours (home when true,
        // guests when false) are built with the highlight flag set.
        var homeHighlighted = IsOurTeamHomeMatch;
        var guestsHighlighted = !IsOurTeamHomeMatch;

        // A null Score, null team scores or null event lists are skipped.
        var homeEvents = score?.HomeTeam?.Events?.Select(scoreEvent => SetupItem(HomeTeam.Model, scoreEvent, homeHighlighted));
        if (homeEvents != null)
        {
            events.AddRange(homeEvents);
        }

        var guestsEvents = score?.GuestsTeam?.Events?.Select(scoreEvent => SetupItem(GuestsTeam.Model, scoreEvent, guestsHighlighted));
        if (guestsEvents != null)
        {
            events.AddRange(guestsEvents);
        }

        // A header for periods 2 and 3 is added only when some event belongs to that period; the
        // already added header "1" never matches these checks.
        var p2ev = events?.FirstOrDefault(it => it.Period == "2");
        if (p2ev != null)
        {
            events.Add(new MatchPeriodItemVM(p2ev.Period));
        }

        var p3ev = events?.FirstOrDefault(it => it.Period == "3");
        if (p3ev != null)
        {
            events.Add(new MatchPeriodItemVM(p3ev.Period));
        }

        // Only the first event outside periods 1 to 3 gets a header, so two different extra
        // periods produce a single extra header.
        var potev = events?.FirstOrDefault(it => it.Period != "3" && it.Period != "2" && it.Period != "1");
        if (potev != null)
        {
            events.Add(new MatchPeriodItemVM(potev.Period));
        }

        // Headers and events are ordered together by their Time values, which places each header
        // among the events.
        events.Sort((left, right) => left.Time.CompareTo(right.Time));

        Events = new MvxObservableCollection<IMatchEventItemVM>(events);
    }

    private static IMatchEventItemVM SetupItem(API.Models.MatchTeam team, ScoreEvent score, bool highlight)
    {
        // Only goals carry the highlight flag; every other event type becomes a removal item.
        return score.Type == ScoreEventType.Goal
            ? (IMatchEventItemVM)new MatchGoalItemVM(team, score, highlight)
            : new MatchRemovalItemVM(team, score);
    }

    /// <summary>
    /// An upcoming match with a tickets URL opens the browser instead of the match screen, and a
    /// browser failure is swallowed. Any other case navigates to the match screen by Id, unless
    /// HasMatchInfo is false.
    /// </summary>
    private async Task OnMainButtonExecute()
    {
        var showMatch = true;
        switch (Status)
        {
            case API.Models.MatchStatus.Upcoming:
                if (string.IsNullOrEmpty(BuyTicketsUrl))
                {
                    break;
                }

                showMatch = false;
                try
                {
                    await Browser.OpenAsync(BuyTicketsUrl);
                }
                catch (Exception)
                {
                    // ignored
                }

                break;
        }

        if (!HasMatchInfo)
        {
            showMatch = false;
        }

        if (showMatch)
        {
            await Navigate<MatchMainViewModel, string>(Id);
        }
    }

    private async Task OnTicketsButtonExecute()
    {
        await Browser.OpenAsync(BuyTicketsUrl);
    }

    private void OnExpandExecute()
    {
        Expanded = !Expanded;
    }

    private async Task OnPredictionDetailsExecute()
    {
        // Fantasy players are passed only when the stored Model is a prediction match; otherwise
        // Players is null.
        var model = new PredictionTeam
        {
            MatchId = Model.Id,
            FromHistory = true,
            Rated = Rated,
            Players = Model is PredictionMatch predictionMatch ? predictionMatch.FantasyHockeyPlayers : null,
        };

        var _ = await Navigate<PredictionTeamViewModel, PredictionTeam>(model);
    }

    private async Task OnBetUrlExecute()
    {
        // A missing bet URL makes the command do nothing.
        if (string.IsNullOrEmpty(BetUrl))
        {
            return;
        }

        await Browser.OpenAsync(BetUrl);
    }

    private async Task OnNavigationExecute()
    {
        // Upcoming matches lead to the prediction tournament screen for signed-in users and to the
        // auth screen otherwise; all other statuses open the match screen.
        if (Status == API.Models.MatchStatus.Upcoming)
        {
            if (AppSettings.Authorized)
            {
                await Navigate<PredictionTournamentViewModel>();
            }
            else
            {
                await Navigate<AuthViewModel, AuthNavigationType>(AuthNavigationType.Menu);
            }
        }
        else
        {
            await Navigate<MatchMainViewModel, string>(Model.Id);
        }
    }

    private async Task OnEventsSelectionChangedExecute(IMatchEventItemVM item)
    {
        // Only goal items with a highlight URL open the video viewer; removals, period headers and
        // goals without a URL are ignored.
        if (!(item is MatchGoalItemVM goalItem))
        {
            return;
        }

        if (string.IsNullOrEmpty(goalItem.HighlightUrl))
        {
            return;
        }

        await Navigate<VideoViewer2ViewModel, string>(goalItem.HighlightUrl);
    }

    private void OnScrollEventsExecute()
    {
        // Once AppSettings reports the events as already scrolled, the flag is no longer set.
        if (AppSettings.IsMatchEventsScrolled())
        {
            return;
        }

        EventsScrolled = true;
    }
}
