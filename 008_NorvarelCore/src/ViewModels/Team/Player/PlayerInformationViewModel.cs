/*
 * Loads a player's information rows once and publishes them as a list whose first row is the
 * player number handed in by the creator. Fetched entries are wrapped in PlayerInformationItemVM
 * and appended after that row, and the collection swap happens on the main thread. Because the
 * number row is always added, a successful fetch gives at least one row. DataValid therefore ends
 * up false only when the fetch throws and Items is still the empty list from the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.Resources.Team;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Team.Player.Items;

namespace Norvarel.Core.ViewModels.Team.Player;

public class PlayerInformationViewModel : BaseViewModel, IPlayerPageViewModel
{
    private string _playerId;
    /// <summary>
    /// Comes from the creator, not the service, and is shown as the first row; PlayerMainViewModel
    /// passes 0 when the team model has no number.
    /// </summary>
    private int _playerNumber;
    
    private ITeamService _teamService;
    
    private bool _loadedContent;
    
    public PageType Type => PageType.Information;

    public bool Selected
    {
        get => _selected;
        set => SetProperty(ref _selected, value);
    }
    
    public MvxObservableCollection<PlayerInformationItemVM> Items
    {
        get => _items;
        set => SetProperty(ref _items, value);
    }

    public bool DataValid
    {
        get => _dataValid;
        set => SetProperty(ref _dataValid, value);
    }
    
    private bool _selected;
    private MvxObservableCollection<PlayerInformationItemVM> _items;
    private bool _dataValid;
    
    public PlayerInformationViewModel(ITeamService teamService, string playerId, int playerNumber)
    {
        _teamService = teamService;
        _playerId = playerId;
        _playerNumber = playerNumber;
        Items = new MvxObservableCollection<PlayerInformationItemVM>();
        DataValid = true;
    }
    
    private PlayerInformationItemVM SetupItem(TeamPlayerInformation groupModel)
    {
        return new PlayerInformationItemVM(groupModel);
    }

    public async Task LoadContentIfNeeded()
    {
        if (_loadedContent)
            return;
        
        try
        {
            Loading = true;
            DataLoadingStatus = DataLoadingStatus.Loading;
            var info = await _teamService.GetPlayerInfo(_playerId, OnUnbindCTS.Token);

            var infoItems = new List<PlayerInformationItemVM>();
            infoItems.Add(new PlayerInformationItemVM()
            {
                Key = TeamResources.Number,
                Value = _playerNumber.ToString(),
                IsNumber = true
            });
            // A null or empty result leaves only the number row; for example, three fetched
            // entries give four rows.
            if (!info.IsNullOrEmpty())
                infoItems.AddRange(info.Select(SetupItem));
                
            InvokeOnMainThread(() =>
            {
                Items = new MvxObservableCollection<PlayerInformationItemVM>(infoItems);
                DataValid = Items.Count > 0;
            });
        }
        catch
        {
            throw;
        }
        finally
        {
            InvokeOnMainThread(() =>
            {
                DataValid = Items.Count > 0;
                DataLoadingStatus = DataValid ? DataLoadingStatus.Loaded : DataLoadingStatus.NoData;
            });
            Loading = false;
        }

        // Skipped when the fetch throws, so the next call retries.
        _loadedContent = true;
    }
}
