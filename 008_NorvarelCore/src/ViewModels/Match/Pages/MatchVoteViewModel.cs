/*
 * Drives the best-player voting page on top of the match roster. It loads line players,
 * goalkeepers and best players from the match service, lets the user tick exactly three roster
 * entries and sends the ticked ids as a vote. Ticks are counted across the line groups and the
 * goalkeepers together. After a successful vote the content is reloaded and every roster entry is
 * marked voted, which blocks further selection. Whether the user has already voted is inferred
 * from the loaded entries.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using ConnectionBase.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Match;
using Norvarel.Core.ViewModels.Auth;
using Norvarel.Core.ViewModels.Match.Items;
using Norvarel.Core.ViewModels.Team.Items;
using ConnectionBase.Services;
using System.Net;

namespace Norvarel.Core.ViewModels.Match.Pages {
    public class MatchVoteViewModel : MatchRosterViewModel {
        private IMvxCommand _selectionChangedCommand;
        private IMvxCommand _voteCommand;
        private List<TeamMemberItemVM> _bestPlayers;
        private bool _voted;

        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxCommand<IMatchRosterItemVM>(OnSelectionChangedExecute));
        public IMvxCommand VoteCommand => _voteCommand ?? (_voteCommand = new MvxAsyncCommand(OnVoteExecute, OnCanVoteExecute));

        public override PageType Type => PageType.Voting;
        public List<TeamMemberItemVM> BestPlayers {
            get => _bestPlayers;
            set => SetProperty(ref _bestPlayers, value);
        }

        public bool Voted {
            get => _voted;
            set {
                SetProperty(ref _voted, value);
                // VoteCommand is re-evaluated here because its availability depends on Voted.
                VoteCommand.RaiseCanExecuteChanged();
            }
        }

        public MatchVoteViewModel(IMatchService matchService, String matchId) : base(matchService, matchId) {
            BestPlayers = new List<TeamMemberItemVM>();
        }

        private void OnSelectionChangedExecute(IMatchRosterItemVM item) {
            // Selection is ignored after voting and for entries already voted, and a fourth tick
            // is refused, though unticking is still allowed.
            if (Voted) return;

            if (item.Voted) return;

            if (TotalChecked() >= 3 && !item.IsChecked) return;

            item.IsChecked = !item.IsChecked;
            VoteCommand.RaiseCanExecuteChanged();
        }
        private async Task OnVoteExecute() {
            // A user who is not signed in is sent to sign-in, and no vote is sent.
            if (!AppSettings.Authorized) {
                await this.Navigate<AuthViewModel, AuthNavigationType>(AuthNavigationType.Championship);
                return;
            }

            Loading = true;
            // Collects the ids of all ticked entries, line players first and then goalkeepers.
            List<string> selected = _lineItems.SelectMany(it => it.Items.Where(iit => iit.IsChecked).Select(iit => iit.Id)).ToList();
            selected.AddRange(GoalkeeperItems.Where(it => it.IsChecked).Select(iit => iit.Id));
            bool success = false;
            try {
                UserResponse response = await _matchService.Vote(_matchId, selected.ToArray(), OnUnbindCTS.Token);
                if (response != null) {
                    // An Error of "0" means success, and the loaded flag is cleared so that
                    // LoadContentIfNeeded actually refetches and picks up the voted state.
                    if (response.Error == "0") {
                        success = true;
                        _loadedContent = false;
                        await LoadContentIfNeeded();
                    } else {
                        UserDialogs.Alert(response.Message);
                    }
                }
            } catch (ConnectionException e) {
                OnConnectionException(e);
                // For a 401 reply that was not cancelled, the error body is read as a UserResponse
                // to show its message, and a body that fails to parse is skipped silently.
                if (e.Result != null && !e.Result.RequestCanceled) {
                    RequestResult result = e.Result;
                    if (result.ResponseCode == HttpStatusCode.Unauthorized) {
                        try {
                            UserResponse response = Newtonsoft.Json.JsonConvert.DeserializeObject<UserResponse>(result.Error);
                            UserDialogs.Alert(response.Message);
                        } catch {
                            // ignored
                        }
                    }
                }
                success = false;
            } catch (Exception e) {
                OnException(e);
                success = false;
            } finally {
                // This runs whether or not the call failed and marks the content as loaded, so
                // later loads do not refetch.
                _loadedContent = true;
                DataValid = Items.Count > 0;
                Loading = false;
            }

            if (!success) return;
            // The reload may already have set Voted from the server data, and in that case the
            // local marking is skipped.
            if (Voted) return;
            Voted = true;
            _lineItems.ForEach(item => item.Items.ForEach(it => it.Voted = true));
            GoalkeeperItems.ForEach(item => item.Voted = true);
        }

        private bool OnCanVoteExecute() {
            return TotalChecked() == 3 && !Voted;
        }

        /// <summary>
        /// Null collections count as zero, so this works before any content is loaded.
        /// </summary>
        private int TotalChecked() {
            return (_lineItems?.Sum(it => it.Items.Count(iit => iit.IsChecked)) ?? 0) +
                   (GoalkeeperItems?.Count(it => it.IsChecked) ?? 0);
        }

        /// <summary>
        /// Used only for best players, which become team member items rather than roster entries.
        /// </summary>
        private TeamMemberItemVM SetupItem(TeamPlayer player) {
            return new TeamMemberItemVM(player);
        }

        public override async Task LoadContentIfNeeded() {
            if (_loadedContent) return;

            Loading = true;
            try {
                MatchVote respones = await _matchService.GetVote(_matchId, AppSettings.Authorized, OnUnbindCTS.Token);
                if (respones != null) {
                    // Lines
                    if (!respones.Lines.IsNullOrEmpty()) {
                        // base.SetupItem builds the roster entries, while this class's own
                        // TeamPlayer overload is used for best players.
                        _lineItems = new MvxObservableCollection<MatchRosterLineItem>(respones.Lines.Select(base.SetupItem));
                    } else {
                        _lineItems = new MvxObservableCollection<MatchRosterLineItem>();
                    }

                    // Goalkeepers
                    if (!respones.Goalkeepers.IsNullOrEmpty()) {
                        MvxObservableCollection<MatchRosterGoalkeeperItemVM> items =
                            new MvxObservableCollection<MatchRosterGoalkeeperItemVM>(respones.Goalkeepers.Where(g => g != null)
                                                                                             .Select(base.SetupItem));
                        // Only the first goalkeeper carries the role caption.
                        if (items.Count > 0) { items[0].DisplayRole = MatchResources.Goalkeeper; }
                        GoalkeeperItems = items;
                    }

                    CountItems();

                    // Best Players
                    if (!respones.BestPlayers.IsNullOrEmpty()) {
                        BestPlayers = new List<TeamMemberItemVM>(respones.BestPlayers.Select(SetupItem));
                    }

                    // Has Voted
                    foreach (MatchRosterLineItem item in _lineItems) {
                        if (item.Items.Any(item => item.Voted)) {
                            Voted = true;
                            break;
                        }
                    }
                    if (!Voted) Voted = GoalkeeperItems?.Any(item => item.Voted) ?? false;
                }
            }

            catch {
                throw;
            } finally {
                DataValid = Items.Count > 0;
                Loading = false;
            }

            //Finalizing
            _loadedContent = true;
        }
    }
}
