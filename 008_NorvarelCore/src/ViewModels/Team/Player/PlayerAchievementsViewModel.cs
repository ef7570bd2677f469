/*
 * Loads a player's achievements once and splits them into two lists, club achievements and other
 * achievements, each wrapped in PlayerAchievementItemVM. The fetch runs on the calling thread,
 * while the collection swap and the DataValid updates go through InvokeOnMainThread. The finally
 * block recomputes DataValid and the loading status from the current collections. A failed fetch
 * therefore reports NoData, based on the empty lists made in the constructor.
 */
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Team.Player.Items;

namespace Norvarel.Core.ViewModels.Team.Player;

public class PlayerAchievementsViewModel : BaseViewModel, IPlayerPageViewModel
{
    string _playerId;
    private ITeamService _teamService;
    
    /// <summary>
    /// Set only after a fetch completes without throwing; an exception leaves it false, so the next
    /// call retries.
    /// </summary>
    private bool _loadedContent;
    
    public PageType Type => PageType.Achievements;
    public bool Selected
    {
        get => _selected;
        set => SetProperty(ref _selected, value);
    }

    public MvxObservableCollection<PlayerAchievementItemVM> CollectionItems
    {
        get => _collectionItems;
        set => SetProperty(ref _collectionItems, value);
    }

    public MvxObservableCollection<PlayerAchievementItemVM> TableItems
    {
        get => _tableItems;
        set => SetProperty(ref _tableItems, value);
    }
    
    public bool DataValid
    {
        get => _dataValid;
        set => SetProperty(ref _dataValid, value);
    }
    
    private bool _selected;
    private MvxObservableCollection<PlayerAchievementItemVM> _collectionItems;
    private MvxObservableCollection<PlayerAchievementItemVM> _tableItems;
    private bool _dataValid;
    
    public PlayerAchievementsViewModel(ITeamService teamService, string playerId)
    {
        _teamService = teamService;
        _playerId = playerId;
        // Start with empty collections so the Count checks in LoadContentIfNeeded never see null,
        // even when the fetch fails.
        CollectionItems = new MvxObservableCollection<PlayerAchievementItemVM>();
        TableItems = new MvxObservableCollection<PlayerAchievementItemVM>();
        DataValid = true;
    }
    
    private PlayerAchievementItemVM SetupItem(TeamPlayerAchievement achievement)
    {
        return new PlayerAchievementItemVM(achievement);
    }

    public async Task LoadContentIfNeeded()
    {
        if (_loadedContent)
            return;
        try
        {
            Loading = true;
            DataLoadingStatus = DataLoadingStatus.Loading;
            var achievements = await _teamService.GetPlayerAchievements(_playerId, OnUnbindCTS.Token);

            InvokeOnMainThread(() =>
            {
                CollectionItems = new MvxObservableCollection<PlayerAchievementItemVM>(
                    achievements.ClubAchievements.Select(SetupItem));
                TableItems = new MvxObservableCollection<PlayerAchievementItemVM>(
                    achievements.OtherAchievements.Select(SetupItem));

                // Valid when either list has entries; for example, zero club and two other
                // achievements still counts as data.
                DataValid = CollectionItems.Count > 0 || TableItems.Count > 0;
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
                DataValid = CollectionItems.Count > 0 || TableItems.Count > 0;
                DataLoadingStatus = DataValid ? DataLoadingStatus.Loaded : DataLoadingStatus.NoData;
            });
            // Cleared on the calling thread, outside the main-thread block that sets the status.
            Loading = false;
        }

        _loadedContent = true;
    }
}
