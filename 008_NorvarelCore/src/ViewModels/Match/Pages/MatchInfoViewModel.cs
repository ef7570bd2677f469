/*
 * Builds the information page of a match as one list of mixed item view models, fetched from the
 * match service and refreshed periodically through the RefreshViewModel base. LoadContentIfNeeded
 * does the work once and then returns early on _loadedContent. ReloadContent clears that flag and
 * routes failures to the base handlers, so each refresh goes through the same building path. The
 * list is assembled in a local collection and assigned to Items in one step. The match status
 * decides which sections appear, whether the scores show "-" and whether auto reload stays on.
 */
using ConnectionBase.Exceptions;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.ViewModels.Media;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Match.Pages
{
    public class MatchInfoViewModel : RefreshViewModel, IMatchPageViewModel
    {
        #region Fields

        /// <summary>
        /// Set only after a load finishes without throwing, so a failed load is tried again on the
        /// next call.
        /// </summary>
        private bool _loadedContent;
        private string _matchId;
        private bool _selected;

        private MvxObservableCollection<MvxViewModel> _items;

        private string _homeScore;
        private string _guestsScore;

        private bool _dataValid;

        private IMatchService _matchService;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Interval value used by the base refresh logic; it only matters while AutoReload is on,
        /// and LoadContentIfNeeded turns that off for finished matches.
        /// </summary>
        protected override float RefreshInterval
        {
            get { return 30f; }
        }

        public PageType Type
        {
            get { return PageType.Information; }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                SetProperty(ref _selected, value);
            }
        }

        public MvxObservableCollection<MvxViewModel> Items
        {
            get
            {
                return _items;
            }
            set
            {
                SetProperty(ref _items, value);
            }
        }

        public string HomeScore
        {
            get
            {
                return _homeScore;
            }
            set
            {
                SetProperty(ref _homeScore, value);
            }
        }

        public string GuestsScore
        {
            get
            {
                return _guestsScore;
            }
            set
            {
                SetProperty(ref _guestsScore, value);
            }
        }

        /// <summary>
        /// Plain auto-properties: assigning them raises no change notification, unlike the
        /// SetProperty-backed members.
        /// </summary>
        public string HomeLogoUrl { get; set; }
        public string GuestsLogoUrl { get; set; }

        public bool DataValid
        {
            get
            {
                return _dataValid;
            }
            set
            {
                SetProperty(ref _dataValid, value);
            }
        }

        #endregion Properties

        #region .ctor

        public MatchInfoViewModel(IMatchService matchService, string matchId)
        {
            _matchService = matchService;
            _matchId = matchId;
            // Auto reload starts on, and each load keeps it or turns it off according to the match
            // status.
            AutoReload = true;

            Items = new MvxObservableCollection<MvxViewModel>();

            // Starts true so the page is not treated as empty before the first load; each load
            // recomputes it from Items.
            DataValid = true;
        }

        #endregion .ctor

        #region Lifecycle

        public override void Unbind()
        {
            base.Unbind();
        }

        #endregion Lifecycle

        #region IMatchViewModel

        public async Task LoadContentIfNeeded()
        {
            if (_loadedContent)
            {
                return;
            }

            Loading = true;

            try
            {
                // Built locally and swapped in at the end, so a bound list sees one replacement
                // instead of one change per Add.
                var items = new MvxObservableCollection<MvxViewModel>();
                var match = await _matchService.GetMatch(_matchId, OnUnbindCTS.Token);
                // With a null match nothing is added and Items keeps its previous collection, so
                // DataValid reflects the old content, which is empty on the first load.
                if (match != null)
                {
                    // The score item always comes first; it is kept in a variable so MatchStarted
                    // can be set later, once events are found.
                    var scoreItem = new MatchInfoScoreItemVM(match);
                    items.Add(scoreItem);

                    if (!string.IsNullOrEmpty(match.OnlineVideoUrl))
                    {
                        var onlineItem = new MatchInfoLiveItemVM(async () =>
                        {
                            // A non-numeric match id falls back to 0. With a missing team name the
                            // title keeps only the other part, e.g. a null home team and guests
                            // named B give " - B".
                            var broadcast = new BroadcastPreview
                            {
                                Id = int.TryParse(match.Id, out var id) ? id : 0,
                                Title = match.HomeTeam?.Name + " - " + match.GuestsTeam?.Name
                            };

                            await Navigate<BroadcastViewerViewModel, BroadcastPreview>(broadcast);
                        });
                        items.Add(onlineItem);
                    }

                    HomeLogoUrl = match.HomeTeam?.LogoUrl;
                    GuestsLogoUrl = match.GuestsTeam?.LogoUrl;

                    // Scheduled matches show "-" for both sides; otherwise the goals string is
                    // used as is, and it may be null when the score or the team is missing.
                    HomeScore = (match.Status == MatchStatus.Scheduled) 
                        ? "-" 
                        : match.Score?.HomeTeam?.Goals;
                    GuestsScore = (match.Status == MatchStatus.Scheduled) 
                        ? "-" 
                        : match.Score?.GuestsTeam?.Goals;

                    // Finished matches stop periodic reloading; any other status turns it back on
                    // if it was off.
                    if (match.Status == MatchStatus.Finished)
                    {
                        AutoReload = false;
                    }
                    else if (!AutoReload)
                    {
                        AutoReload = true;
                    }

                    // A scheduled match gets a timer item and no score request; every other status
                    // fetches the score to build the line and detail items.
                    if (match.Status == MatchStatus.Scheduled)
                    {
                        items.Add(new MatchInfoTimerItemVM(match));
                    }
                    else
                    {
                        var score = await _matchService.GetScore(_matchId, OnUnbindCTS.Token);
                        if (score != null)
                        {
                            var homeGoals = score.HomeTeam?.Goals;
                            var guestGoals = score.GuestsTeam?.Goals;

                            // The line and detail items appear only when either team has at least
                            // one event, and only then is the score item marked as started.
                            if (score.HomeTeam?.Events?.Count > 0 || score.GuestsTeam?.Events?.Count > 0)
                            {
                                scoreItem.MatchStarted = true;

                                // The line item needs both goal strings to parse as integers: e.g.
                                // "2" and "1" pass, while null or "-" skips it. The parsed values
                                // themselves are not used.
                                if (int.TryParse(homeGoals, out var home) && int.TryParse(guestGoals, out var guest))
                                {
                                    items.Add(new MatchInfoLineItemVM(score));
                                }

                                items.Add(new MatchInfoMoreItemVM
                                             (score,
                                             match.HomeTeam?.Name,
                                             match.GuestsTeam?.Name));
                            }
                        }
                    }

                    // Broadcasts are fetched only for matches that are not finished. A separator
                    // precedes the action item, which reports an analytics event and then opens
                    // the broadcast list.
                    if (match.Status != MatchStatus.Finished)
                    {
                        var broadcasts = await _matchService.GetBroadcasts(_matchId, OnUnbindCTS.Token);
                        if (!broadcasts.IsNullOrEmpty())
                        {
                            items.Add(new MatchInfoSeparatorItemVM());

                            items.Add(new MatchInfoActionItemVM(
                                Resources.Match.MatchResources.BroadcastsRadioTV,
                                async () =>
                                {
                                    YandexMetrica.ReportEvent("match.broadcast");

                                    await Navigate<MatchBroadcastsViewModel, List<MatchBroadcast>>(broadcasts);
                                }
                            ));
                        }
                    }

                    // Events are fetched for any match that is not scheduled and are added after a
                    // separator, in the order returned. The final order is score, live, timer or
                    // line/detail, broadcasts, events.
                    if (match.Status != MatchStatus.Scheduled)
                    {
                        var events = await _matchService.GetEvents(_matchId, OnUnbindCTS.Token);
                        if (!events.IsNullOrEmpty())
                        {
                            items.Add(new MatchInfoSeparatorItemVM());

                            foreach (var matchEvent in events)
                            {
                                items.Add(new MatchInfoEventItemVM(matchEvent));
                            }
                        }
                    }

                    // Only reached when the match was found and every request succeeded; an
                    // exception leaves Items unchanged.
                    Items = items;
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on success and on failure alike, so Loading is always cleared and DataValid
                // follows whatever Items now holds.
                DataValid = Items.Any();

                Loading = false;
            }

            _loadedContent = true;
        }

        /// <summary>
        /// The live page has no further pages to load.
        /// </summary>
        protected override Task LoadMoreContent() => Task.CompletedTask;

        protected override async Task ReloadContent()
        {
            // Clearing the flag makes LoadContentIfNeeded fetch again instead of returning early.
            Reloading = true;
            _loadedContent = false;
            try
            {
                await LoadContentIfNeeded();
            }
            catch (ConnectionException ex)
            {
                // Exceptions that escape LoadContentIfNeeded end up in these handlers, connection
                // failures apart from all others, instead of reaching the caller of the refresh.
                OnConnectionException(ex);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
            // Reached after success or after a handled failure, so the reloading state is cleared
            // either way.
            Reloading = false;
        }

        #endregion IMatchViewModel
    }
}
