/*
 * Loads a player's biography text once, on demand, and exposes it with a validity flag and a
 * loading status. A successful fetch sets Text and the loaded flag. The finally block recomputes
 * DataValid and the status from whatever Text holds, on success and on failure alike.
 */
using System;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Team.Player;

public class PlayerAboutViewModel : BaseViewModel, IPlayerPageViewModel
{
    private string _playerId;
    private ITeamService _teamService;
    
    /// <summary>
    /// Set only after a fetch completes without throwing, so a failed load is retried on the next
    /// call.
    /// </summary>
    private bool _loadedContent;
    
    public PageType Type => PageType.About;
    public bool Selected
    {
        get => _selected;
        set => SetProperty(ref _selected, value);
    }

    public string Text
    {
        get => _text;
        set => SetProperty(ref _text, value);
    }

    public bool DataValid
    {
        get => _dataValid;
        set => SetProperty(ref _dataValid, value);
    }
    
    private bool _selected;
    private string _text;
    private bool _dataValid;
    
    public PlayerAboutViewModel(ITeamService teamService, string playerId)
    {
        _teamService = teamService;
        _playerId = playerId;
        Text = string.Empty;
        DataValid = true;
    }

    public async Task LoadContentIfNeeded()
    {
        if (_loadedContent)
            return;
        try
        {
            Loading = true;
            DataLoadingStatus = DataLoadingStatus.Loading;
            
            TeamPlayerBiography bio = await _teamService.GetPlayerBiography(_playerId, OnUnbindCTS.Token);
            Text = bio.Text;
        }
        catch
        {
            throw;
        }
        finally
        {
            // Also runs on failure: with the initial empty Text, an error leaves DataValid false
            // and the status NoData before the exception propagates.
            DataValid = !string.IsNullOrEmpty(Text);
            DataLoadingStatus = DataValid ? DataLoadingStatus.Loaded : DataLoadingStatus.NoData;
            Loading = false;
        }
        
        _loadedContent = true;
    }
}
