/*
 * Hosts a player's detail pages. It receives the chosen player in Prepare, builds one page view
 * model per data kind enabled in AppSettings.TeamData during Initialize, and selects the first
 * page. Selecting a page, directly or through SelectionChangedCommand, updates every page's
 * Selected flag and starts that page's LoadContentIfNeeded on a background task. Pages let their
 * load errors propagate, and LoadContent catches them and routes them to the shared connection or
 * general handlers. Unbind tears the pages down and drops the list.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Team.Player;

public class PlayerMainViewModel : BaseViewModel<TeamPlayer>
{
    /// <summary>
    /// Filled by Prepare, which MvvmCross calls before Initialize, so the pages built in Initialize
    /// receive the player's id and number.
    /// </summary>
    private string PlayerId;
    private int PlayerNumber;
    
    public IMvxCommand SelectionChangedCommand =>
        _selectionChangedCommand ?? (_selectionChangedCommand = new MvxCommand<IPlayerPageViewModel>(OnSelectionChangedExecute));
    
    private IMvxCommand _selectionChangedCommand;

    public string Name
    {
        get => _playerName;
        set => SetProperty(ref _playerName, value, nameof(Name));
    }
    private string _playerName;
    
    public string Role
    {
        get => _playerRole;
        set => SetProperty(ref _playerRole, value, nameof(Role));
    }
    private string _playerRole;
    
    public string PhotoUrl
    {
        get => _playerPhotoUrl;
        set => SetProperty(ref _playerPhotoUrl, value, nameof(PhotoUrl));
    }
    private string _playerPhotoUrl;
    
    public MvxObservableCollection<IPlayerPageViewModel> Items
    {
        get => _items;
        set
        {
            _items = value;
            // Raised by hand rather than through SetProperty, so the event fires even when the
            // same collection is assigned again.
            RaisePropertyChanged(() => Items);
        }
    }

    private MvxObservableCollection<IPlayerPageViewModel> _items;
    
    public IPlayerPageViewModel SelectedItem
    {
        get => _selectedItem;
        set
        {
            _selectedItem = value;
            // Stays -1 when the value is not in Items, which makes LoadContent return without
            // loading anything.
            var selectedIndex = -1;
            for (int i = 0; i < Items.Count; i++)
                if ( Items[i] == value )
                {
                    selectedIndex = i;
                    Items[i].Selected = true;
                }
                else
                    Items[i].Selected = false;
            
            // Fire-and-forget: the setter returns at once and the page loads in the background.
            // Each page remembers its own loaded state, so reselecting a page that has already
            // loaded does no fetch.
            Task.Run(async () =>
            {
                await LoadContent(selectedIndex);
            });
            
            RaisePropertyChanged(() => SelectedItem);
        } // set
    }
    private IPlayerPageViewModel _selectedItem;

    public ITeamService TeamService { get; }
    
    public INewsService NewsService { get; }
    
    
    public PlayerMainViewModel(ITeamService teamService, INewsService newsService)
    {
        TeamService = teamService;
        NewsService = newsService;
    }
    
    private  async Task LoadContent(int index)
    {
        if (index < 0 || index > Items.Count)
            return;
        Loading = true;
        
        try
        {
            // Exceptions the page rethrows land here and go to the shared handlers instead of
            // escaping the background task.
            await Items[index].LoadContentIfNeeded();
        }
        catch(ConnectionException e)
        {
            OnConnectionException(e);
        }
        catch (System.Exception e)
        {
            OnException(e);
        }
        // Reached after either handler, so the host's Loading flag is cleared even when the page
        // load failed.
        Loading = false;
    }

    private void OnSelectionChangedExecute(IPlayerPageViewModel item)
    {
        SelectedItem = item;
    }
    
    public override Task Initialize()
    {
        TeamAvailableData data = AppSettings.TeamData;

        Items = new MvxObservableCollection<IPlayerPageViewModel>();

        // Pages are added in a fixed order, each only when its flag is set, so a page's index
        // depends on which data is enabled.
        if (data.HasFlag(TeamAvailableData.PlayerInformation))
        {
            Items.Add(new PlayerInformationViewModel(TeamService, PlayerId, PlayerNumber)
            {
                Title = Norvarel.Core.Resources.Team.TeamResources.Information
            });
        }
            
        if (data.HasFlag(TeamAvailableData.PlayerBio))
        {
            Items.Add(new PlayerAboutViewModel(TeamService, PlayerId)
            {
                Title = Norvarel.Core.Resources.Team.TeamResources.About
            });
        }

        if (data.HasFlag(TeamAvailableData.PlayerAchievement))
        {
            Items.Add(new PlayerAchievementsViewModel(TeamService, PlayerId)
            {
                Title = Norvarel.Core.Resources.Team.TeamResources.Achievements
            });
        }

        if (data.HasFlag(TeamAvailableData.PlayerStatistic))
        {
            Items.Add(new PlayerStatisticsViewModel(TeamService, PlayerId)
            {
                Title = Norvarel.Core.Resources.Team.TeamResources.Statistics
            });
        }

        if (data.HasFlag(TeamAvailableData.PlayerNews))
        {
            Items.Add(new PlayerNewsViewModel(TeamService, NewsService, PlayerId)
            {
                Title = Norvarel.Core.Resources.Team.TeamResources.News
            });
        }

        if (data.HasFlag(TeamAvailableData.PlayerPhoto))
        {
            Items.Add(new PlayerPhotoViewModel(TeamService, PlayerId)
            {
                Title = Norvarel.Core.Resources.Team.TeamResources.Photo
            });
        }

        if (data.HasFlag(TeamAvailableData.PlayerVideo))
        {
            Items.Add(new PlayerVideoViewModel(TeamService, PlayerId)
            {
                Title = Norvarel.Core.Resources.Team.TeamResources.Video
            });
        }

        // Requires at least one enabled flag; with none, Items is empty and indexing it throws.
        SelectedItem = Items[0];
        
        return base.Initialize();
    }

    public override void Unbind()
    {
        base.Unbind();
        // Each page is unbound and disposed before the list is dropped; afterwards Items is null.
        if (Items?.Any() == true)
        {
            Items.ForEach(p =>
            {
                (p as BaseViewModel)?.Unbind();
                p.DisposeIfDisposable();
            });
            Items = null;
        }
        
    }

    public override void Prepare(TeamPlayer parameter)
    {
        // A null parameter leaves name, role, photo, id and number unset.
        if(parameter == null)
            return;
        
        Name = parameter.Name;
        Role = parameter.RoleName;
        PhotoUrl = parameter.PhotoUrl;
        PlayerId = parameter.Id!;
        // A missing number becomes 0, which the information page then shows in its first row.
        PlayerNumber = parameter.Number.GetValueOrDefault();
    }

}// end of PlayerMainViewModel
