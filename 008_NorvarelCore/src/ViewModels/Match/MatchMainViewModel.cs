/*
 * Drives a tabbed match screen whose pages depend on the match status, the play-off flag and the
 * team-data flags enabled in the app settings. The match id comes from Prepare or from a deeplink.
 * Initialize either reselects the first existing page or loads the match, builds the pages in Init
 * and selects the first one. Setting SelectedItem marks exactly one page as selected and starts
 * that page's content load on a background task. Unbind unbinds and disposes every page and drops
 * the collection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Attributes;
using Norvarel.Core.Resources.Match;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Match.Pages;

namespace Norvarel.Core.ViewModels.Match
{
    [Deeplink("match")]
    public class MatchMainViewModel : BaseViewModel<string>
    {
        private string matchId;
        private IMvxCommand _selectionChangedCommand;

        /// <summary>
        /// The command only forwards the tapped page into SelectedItem, so all selection logic
        /// lives in that setter.
        /// </summary>
        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ??= new MvxCommand<IMatchPageViewModel>(OnSelectionChangedExecute);

        MvxObservableCollection<IMatchPageViewModel> _items;

        public MvxObservableCollection<IMatchPageViewModel> Items
        {
            get => _items;
            set
            {
                // Unlike SetProperty, this raises the change every time, even when the same
                // collection is assigned again.
                _items = value;
                RaisePropertyChanged(() => Items);
            }
        }

        IMatchPageViewModel _selectedItem;

        public IMatchPageViewModel SelectedItem
        {
            get => _selectedItem;
            set
            {
                _selectedItem = value;

                // The index stays -1 when the value is not in Items, for example null, and
                // LoadContent then returns without loading. Items must be non-null whenever this
                // setter runs.
                var selectedIndex = -1;
                for (var i = 0; i < Items.Count; i++)
                {
                    if (Items[i] == value)
                    {
                        selectedIndex = i;
                        Items[i].Selected = true;
                    }
                    else
                    {
                        Items[i].Selected = false;
                    }
                }

                // The load is not awaited, so SelectedItem raises its change before the page
                // content arrives. LoadContent catches its own exceptions.
                Task.Run(async() => await LoadContent(selectedIndex));

                RaisePropertyChanged(() => SelectedItem);
            }
        }

        readonly IMatchService _matchService;

        public MatchMainViewModel(IMatchService matchService)
        {
            Title = MatchResources.Match;
            _matchService = matchService;
        }
      
        private async Task LoadMatch()
        {
            Loading = true;

            try
            {
                // The unbind token cancels the request if the screen is unbound while it is
                // waiting.
                var match = await _matchService.GetMatch(matchId, OnUnbindCTS.Token);
                if (match != null)
                {
                    Init(match.Status, match.TournamentType == TournamentType.PlayOff);
                    // Selecting the first page starts its content load. If no page flag is
                    // enabled, Items is empty, and Items[0] throws into the generic catch below.
                    SelectedItem = Items[0];
                }
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }

            // This runs after either catch, because both of them handle the exception instead of
            // rethrowing it.
            Loading = false;

        }

        async Task LoadContent(int index)
        {
            // A -1 from the SelectedItem setter ends here, before Loading is touched.
            if (index < 0 || index > Items.Count)
                return;

            Loading = true;
            try
            {
                await Items[index].LoadContentIfNeeded();
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
            Loading = false;
        }

        #region handlers

        void OnSelectionChangedExecute(IMatchPageViewModel item)
        {
            SelectedItem = item;
        }

        #endregion

        /// <summary>
        /// Pages are added in a fixed order, and that order becomes the tab order. With every flag
        /// set, a scheduled match that is not a play-off gets Information, Series and Table. A
        /// completed play-off match gets Information, Series, Leaders, Roster, Statistics, Voting,
        /// News and Media.
        /// </summary>
        void Init(MatchStatus status, bool isPlayOff = false)
        {
            // TeamData is a flags value, and each HasFlag check below turns on one page type.
            var dataConfig = AppSettings.TeamData;

            var items = new MvxObservableCollection<IMatchPageViewModel>();

            if (dataConfig.HasFlag(TeamAvailableData.MatchInfo))
                items.Add(new MatchInfoViewModel(_matchService, matchId) { Title = MatchResources.Information.ToUpper() });

            if (dataConfig.HasFlag(TeamAvailableData.MatchSeries))
                items.Add(new MatchSeriesViewModel(_matchService, matchId) { Title = MatchResources.Series.ToUpper() });

            // Play-off matches never get a table page.
            if (!isPlayOff && dataConfig.HasFlag(TeamAvailableData.MatchTable))
                items.Add(new MatchTableViewModel(_matchService, matchId) { Title = MatchResources.Table.ToUpper() });

            // Empty and scheduled matches stop here, so leaders, roster and media pages appear
            // only for other statuses.
            if (status == MatchStatus.Empty || status == MatchStatus.Scheduled)
            {
                Items = items;
                return;
            }

            if (dataConfig.HasFlag(TeamAvailableData.MatchLeaders))
                items.Add(new MatchLeadersViewModel(_matchService, matchId) { Title = MatchResources.Leaders.ToUpper() });

            if (dataConfig.HasFlag(TeamAvailableData.MatchRoster))
                items.Add(new MatchRosterViewModel(_matchService, matchId) { Title = MatchResources.Roster.ToUpper() });

            // Statistics, voting and news pages are added only once the match is completed.
            if (status == MatchStatus.Completed)
            {
                if (dataConfig.HasFlag(TeamAvailableData.MatchStatistics))
                    items.Add(new MatchStatisticsViewModel(_matchService, matchId) { Title = MatchResources.Statistics.ToUpper() });

                if (dataConfig.HasFlag(TeamAvailableData.MatchVote))
                    items.Add(new MatchVoteViewModel(_matchService, matchId) { Title = MatchResources.Voting.ToUpper() });

                if (dataConfig.HasFlag(TeamAvailableData.MatchNews))
                    items.Add(new MatchNewsViewModel(_matchService, matchId) { Title = MatchResources.News.ToUpper() });
                
            }

            if (dataConfig.HasFlag(TeamAvailableData.MatchMedia))
                items.Add(new MatchMediaViewModel(_matchService, matchId) { Title = MatchResources.Media.ToUpper() });


            Items = items;
        }


        #region base

        public override Task Initialize()
        {
            // If the pages already exist, only the first page is reselected, which triggers its
            // content load. Otherwise the match is fetched and the pages are built.
            if (!Items.IsNullOrEmpty())
            {
                SelectedItem = Items[0];
                return base.Initialize();
            }
            return LoadMatch();
        }


        public override void Unbind()
        {
            base.Unbind();
            if (Items is not null && Items.Any())
            {
                // Each page is unbound and disposed before the collection is released. Unbind is
                // called only on pages that derive from BaseViewModel.
                Items.ForEach(p =>
                {
                    (p as BaseViewModel)?.Unbind();
                    p.DisposeIfDisposable();
                });
                Items = null;
            }
        }

        public override void Prepare(string parameter)
        {
            matchId = parameter;
        }

        protected override void InitFromDeeplink(System.Collections.Generic.IDictionary<string, string> data)
        {
            base.InitFromDeeplink(data);
            // The match id is read from key "1". If that key is missing, the dictionary indexer
            // throws KeyNotFoundException.
            matchId = data["1"];
        }

        #endregion
    }
}
