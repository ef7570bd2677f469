/*
 * Fetches the club's achievements from the club API service and exposes them as a bindable
 * collection for the achievements page of the club screen. LoadContentIfNeeded is the entry point
 * and runs LoadAchievements on its first call only. LoadAchievements wraps a single service call
 * in the Loading and DataLoadingStatus flags and maps each returned model into an
 * AchievementItemVM. The service itself is resolved lazily from the IoC container on first use and
 * cached in a field.
 */
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Extensions;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Club.Items;
using static System.Collections.Specialized.BitVector32;

namespace Norvarel.Core.ViewModels.Club
{
    public class ClubAchievementsViewModel : BaseViewModel, IClubPageViewModel
    {
        #region Members
        bool _loadedContent;
        IClubService _clubApiService;
        #endregion

        #region Properties
        /// <summary>
        /// Service api
        /// </summary>
        protected IClubService ClubApiService => _clubApiService ?? (_clubApiService = Mvx.IoCProvider.Resolve<IClubService>());
        #endregion

        #region Properties
        public ClubPageType Type => ClubPageType.Achievements;

        bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        MvxObservableCollection<AchievementItemVM> _achievements;
        public MvxObservableCollection<AchievementItemVM> Achievements
        {
            get => _achievements;
            set => SetProperty(ref _achievements, value);
        }
        #endregion

        #region Constructor
        public ClubAchievementsViewModel()
        {
            Title = Resources.Club.ClubResources.CategoryAchievements;
        }
        #endregion

        #region Content
        public async Task LoadContentIfNeeded()
        {
            // The flag is set only after the awaited load returns. Because LoadAchievements
            // catches its own exceptions, the flag is set even after a failed fetch, so later
            // calls do not retry.
            if (_loadedContent)
                return;

            await LoadAchievements();
            _loadedContent = true;
        }

        private async Task LoadAchievements()
        {
            Loading = true;
            DataLoadingStatus = Models.DataLoadingStatus.Loading;
            try
            {
                var achievements = await ClubApiService.GetAchievements(OnUnbindCTS.Token);
                // An empty result leaves Achievements as it was, and the finally block then
                // reports that as NoData.
                if (!achievements.IsNullOrEmpty())
                    Achievements = new MvxObservableCollection<AchievementItemVM>(achievements.Select(a => { return new AchievementItemVM(a); }));
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
            finally 
            {
                // This runs after success and after either handled exception, so the status always
                // ends as NoData or Normal instead of staying at Loading.
                DataLoadingStatus = Achievements.IsNullOrEmpty() ?
                    Models.DataLoadingStatus.NoData : Models.DataLoadingStatus.Normal;
                Loading = false;
            }
        }
        #endregion
    }
}
