/*
 * Shows the team's players as groups, optionally narrowed by championship and role filters.
 * LoadContentIfNeeded loads once on first show. After that, a TeamFilterMessage from the messenger
 * stores the chosen filters and reloads in the background. The filter page is opened with the
 * current filters, and tapping a player opens the player detail host with that player's model.
 * Load errors are handled inside LoadTeam, so its callers never see them.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Messages;
using Norvarel.Core.Models;
using Norvarel.Core.Models.Bundles;
using Norvarel.Core.Resources.Team;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels._base.Frames;
using Norvarel.Core.ViewModels.Team.Items;

namespace Norvarel.Core.ViewModels.Team;

public class TeamPlayersViewModel : BaseViewModel, ITeamPageViewModel
{
    private bool _loadedContent;
    private TeamChampionshipFilterVM? _champFilter;
    private TeamRoleFilterVM? _rolesFilter;

    /// <summary>
    /// Kept so the messenger subscription made in the constructor stays alive for as long as this
    /// view model does.
    /// </summary>
    private MvxSubscriptionToken? _teamFilterMsgToken;

    public IMvxAsyncCommand FilterClickedCommand =>
        _filterClickedCommand ??= new MvxAsyncCommand(OnFilterClickedExecute);
    private IMvxAsyncCommand? _filterClickedCommand;
    
    public IMvxCommand ItemSelectedCommand =>
        _itemSelectedCommand ??= new MvxAsyncCommand<TeamMemberItemVM>(OnItemSelectedExecute);
    private IMvxCommand? _itemSelectedCommand;
    
    public MvxObservableCollection<IAdFoxViewModel> Items
    {
        get => _items;
        set
        {
            SetProperty(ref _items, value);
        }
    }
    private MvxObservableCollection<IAdFoxViewModel> _items;

    public TeamPageType Type => TeamPageType.Players;

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }
    
    private bool _isSelected;
    
    /// <summary>
    /// Resolved from the IoC container on first use and then cached.
    /// </summary>
    protected ITeamService TeamService => _teamService ?? (_teamService = Mvx.IoCProvider.Resolve<ITeamService>());
    private ITeamService _teamService;
    
    public TeamPlayersViewModel()
    {
        Title = TeamResources.CategoryPlayers;
        Items = new MvxObservableCollection<IAdFoxViewModel>();
        
        _teamFilterMsgToken = Messenger.Subscribe<TeamFilterMessage>(OnFilterApply);
    }

    public async Task LoadContentIfNeeded()
    {
        if (_loadedContent)
            return;
        
        DataLoadingStatus = DataLoadingStatus.Loading;
        // LoadTeam catches its own errors, so the loaded flag below is set even after a failed
        // load and later calls do not retry; only a filter change reloads.
        await LoadTeam();

        InvokeOnMainThread(() =>
        {
            // Empty Items, for example after a failed first load, shows NoData.
            DataLoadingStatus = Items.IsNullOrEmpty() 
                ? DataLoadingStatus.NoData 
                : DataLoadingStatus.Loaded;
        });

        _loadedContent = true;
    }

    private async Task LoadTeam()
    {
        Loading = true;
        try
        {
            // Either filter with a non-empty Id selects the filtered call; for example, a
            // championship Id with a null role filter passes that Id and null for the role.
            var teamRaw = !string.IsNullOrEmpty(_champFilter?.Id) || !string.IsNullOrEmpty(_rolesFilter?.Id)
                ? await TeamService.GetTeamWithFilter(_champFilter?.Id, _rolesFilter?.Id, OnUnbindCTS.Token)
                : await TeamService.GetTeam(OnUnbindCTS.Token);
            // A null result leaves the current Items in place; a filter that matches nothing shows
            // an empty list.
            if (teamRaw != null)
            {
                var groups = teamRaw!
                    .Select(SetupItem)
                    .ToList<IAdFoxViewModel>();
                groups.InsertBannerInTheEnd();

                InvokeOnMainThread(() =>
                {
                    Items = new MvxObservableCollection<IAdFoxViewModel>(groups);
                });
            }
        }
        catch (ConnectionBase.Exceptions.ConnectionException e)
        {
            OnConnectionException(e);
        }
        catch (System.Exception e)
        {
            OnException(e);
        }
        finally
        {
            Loading = false;
        }
    } // LoadTeam

    private IAdFoxViewModel SetupItem(TeamPlayersGroup groupModel)
    {
        return new TeamGroupItemVM(groupModel);
    }

    
    private Task OnFilterClickedExecute()
    {
        // Reports an analytics event before navigating; the bundle carries the filters currently
        // applied so the filter page receives them.
        YandexMetrica.ReportEvent("sostav.filtr");
        return Navigate<TeamFilterViewModel, SavedFiltersBundle>(new SavedFiltersBundle(_champFilter, _rolesFilter));
    } // OnFilterClickedExecute
    
    private Task OnItemSelectedExecute(TeamMemberItemVM item)
    {
        // The player model becomes the parameter passed to PlayerMainViewModel.Prepare.
        return Navigate<Player.PlayerMainViewModel, TeamPlayer>(item.Model!);
    } // OnItemSelectedExecute
    
    
    private void OnFilterApply(TeamFilterMessage message)
    {
        _champFilter = message.ChampionshipFilter;
        _rolesFilter = message.RoleFilter;
        
        // Calls LoadTeam directly, bypassing the loaded-once check, and does not update
        // DataLoadingStatus.
        Task.Run(LoadTeam);
    } // OnFilterApply
    
} // TeamPlayersViewModel

/// <summary>
/// Role filter chosen on the filter page; a null or empty Id means LoadTeam applies no role filter.
/// </summary>
public class TeamRoleFilterVM
{
    public string? Id { get; set; }
    public string? Title { get; set; }
    
    public TeamRoleFilterVM()
    { } // ctor
    
    public TeamRoleFilterVM(RoleFilter model)
    {
        Id = model.Id;
        Title = model.Title;
    }
}
