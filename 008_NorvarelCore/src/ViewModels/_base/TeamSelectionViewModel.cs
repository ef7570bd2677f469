/*
 * Lets the user choose the team whose data the app shows. The team list is fetched on first use of
 * SelectTeamCommand or on reload. The choice is stored in AppSettings.Team and set as the "Team"
 * header of the connection service. A change clears the API cache, fetches the team's available
 * data and publishes LanguageChangedMessage. Each instance also handles that message, resyncing
 * its checkmarks, Team and Subtitle whenever it is published.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using ConnectionBase.Services;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.API.Services.ApiCache;
using Norvarel.Core.Extensions;
using Norvarel.Core.Messages;
using Norvarel.Core.Resources.Team;
using Norvarel.Core.Services;

namespace Norvarel.Core.ViewModels._base
{
    public interface ITeamSelectionViewModel
    {
        TeamDialogItemVM Team { get; set; }

        IMvxCommand SelectTeamCommand { get; }

        string Subtitle { get; set; }
    }

    public abstract class TeamSelectionViewModel : RefreshViewModel, ITeamSelectionViewModel
    {
        #region - Fields -
        /// <summary>
        /// Team list shown in the dialog. It is null until LoadTeams gets a non-empty result.
        /// </summary>
        System.Collections.Generic.List<TeamDialogItemVM> _items;

        /// <summary>
        /// Kept in a field because the MvvmCross messenger subscribes weakly by default and drops
        /// the handler once the token is collected.
        /// </summary>
        MvxSubscriptionToken _teamToken;

        IMvxCommand _selectTeamCommand;

        TeamDialogItemVM _team;

        string _subtitle;
        #endregion




        #region - Properties -

        public IMvxCommand SelectTeamCommand
        {
            get => _selectTeamCommand ?? (
                _selectTeamCommand = new MvxAsyncCommand(SelectTeamExecuted));
        }

        public TeamDialogItemVM Team
        {
            get => _team;
            set => SetProperty(ref _team, value);
        }

        public string Subtitle
        {
            get => _subtitle;
            set => SetProperty(ref _subtitle, value);
        }
        #endregion




        #region - Methods -

        #region - Lifecycle -

        public override Task Initialize()
        {
            _teamToken = Messenger.Subscribe<LanguageChangedMessage>(message =>
            {
                var settingsTeam = AppSettings.Team;
                if (_items.IsNullOrEmpty() == false)
                {
                    foreach (var item in _items)
                        item.IsChecked = (item.Id == settingsTeam.Id);

                    // When the stored team is not in the list, the first entry becomes checked so
                    // the dialog has a selection.
                    if (_items.Any(it => it.IsChecked) == false)
                        _items.FirstOrDefault().IsChecked = true;
                }
                Team = settingsTeam;

                // Recomputed because the resource text may now be in another language.
                Subtitle = TeamResources.MainTitle.ToUpper() + ":";
            });

            Subtitle = TeamResources.MainTitle.ToUpper() + ":";

            return base.Initialize();
        }
        #endregion

        async Task SelectTeamExecuted()
        {
            // Teams load on first use. The Loading check stops a second tap from starting a
            // parallel load, and a still-empty list ends the command silently.
            if (_items.IsNullOrEmpty())
            {
                if (Loading)
                    return;

                Loading = true;
                await LoadTeams();
                Loading = false;
            }

            if (_items.IsNullOrEmpty())
                return;

            var dialog = Mvx.IoCProvider.Resolve<ITeamDialogService>();

            var selectedItem = await dialog.ShowAsync(_items);

            if (selectedItem != null)
            {
                // A change means no team was stored yet or the id differs. The selection is saved
                // either way.
                bool teamChanged = (AppSettings.Team == null ||
                    AppSettings.Team.Id != selectedItem.Id);

                AppSettings.Team = selectedItem;

                if (teamChanged)
                {
                    // Cached responses belong to the old team, so the cache is cleared and the
                    // header switched before data is requested for the new one.
                    Mvx.IoCProvider.Resolve<IApiCache>().ClearCache();
                    await Task.Delay(500);

                    Mvx.IoCProvider.Resolve<IConnectionService>().Headers["Team"] = selectedItem.Id.ToString();
                    try
                    {
                        var teamAvailableData = await Mvx.IoCProvider.Resolve<IMainService>()
                            .GetTeamAvailableData(OnUnbindCTS.Token);

                        if (AppSettings.TeamData != teamAvailableData)
                            AppSettings.TeamData = teamAvailableData;
                    }
                    catch (ConnectionException ex)
                    {
                        OnConnectionException(ex);
                    }
                    catch (Exception ex)
                    {
                        OnException(ex);
                    }

                    // Published on the main thread because subscribers, this view model included,
                    // update bound properties in response.
                    await InvokeOnMainThreadAsync(() =>
                    {
                        Messenger.Publish(new LanguageChangedMessage(this));
                    });
                }

                await InvokeOnMainThreadAsync(() => Team = selectedItem);
            }
        }

        protected async Task LoadTeams()
        {
            try
            {
                var models = await Mvx.IoCProvider.Resolve<IMainService>()
                    .GetTeams(OnUnbindCTS.Token);

                if (models.IsNullOrEmpty() == false)
                {
                    _items = models.Select(SetupItem).ToList();

                    var settingsTeam = AppSettings.Team;
                    if (settingsTeam != null)
                    {
                        // The stored team is swapped for the matching instance from the new list,
                        // or for the first team if it is gone, so IsChecked lands on the object
                        // the dialog displays.
                        settingsTeam = _items.FirstOrDefault(
                            it => it.Id == settingsTeam.Id)
                            ?? _items.FirstOrDefault();

                        Mvx.IoCProvider.Resolve<IConnectionService>().Headers["Team"] = settingsTeam.Id.ToString();
                    }
                    else
                    {
                        settingsTeam = _items.FirstOrDefault();

                        Mvx.IoCProvider.Resolve<IConnectionService>().Headers["Team"] = settingsTeam.Id.ToString();
                    }
                    settingsTeam.IsChecked = true;
                    AppSettings.Team = settingsTeam;

                    await InvokeOnMainThreadAsync(() => Team = settingsTeam);
                }
                else
                {
                    // With no teams returned, the stored setting is shown unchanged.
                    Team = AppSettings.Team;
                }

                var data = await Mvx.IoCProvider.Resolve<IMainService>()
                    .GetTeamAvailableData(OnUnbindCTS.Token);

                // Team data is refetched on every load. The cache is cleared and the message
                // published only when it differs by !=.
                if (AppSettings.TeamData != data)
                {
                    Mvx.IoCProvider.Resolve<IApiCache>().ClearCache();
                    await Task.Delay(500);

                    AppSettings.TeamData = data;
                    await InvokeOnMainThreadAsync(() =>
                    {
                        Messenger.Publish(new LanguageChangedMessage(this));
                    });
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
        }

        TeamDialogItemVM SetupItem(Norvarel.API.Models.Team team)
        {
            return new TeamDialogItemVM(team);
        }

        #region - RefreshViewModel -

        protected override async Task ReloadContent()
        {
            Loading = true;
            await LoadTeams();
            Loading = false;
        }

        /// <summary>
        /// Nothing is paged here, so loading more does nothing.
        /// </summary>
        protected override async Task LoadMoreContent()
        {
        }
        #endregion
        #endregion
    }
}
