/*
 * Shows the club's coaches as one page of the team screen. LoadContentIfNeeded makes one load
 * attempt: LoadCoaches fetches persons of the "coach" kind, wraps each in an item view model, adds
 * a banner to the list and swaps Coaches on the main thread. The page status then follows from
 * whether Coaches ended up empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Models;
using Norvarel.Core.Services;
using Norvarel.Core.ViewModels.Club.Items;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels._base.Frames;

namespace Norvarel.Core.ViewModels.Team
{
    public class TeamCoachesViewModel : BaseViewModel, ITeamPageViewModel
    {
        #region Fields
        /// <summary>
        /// Set after the first load attempt, whatever its outcome, so later calls to
        /// LoadContentIfNeeded return at once without fetching again.
        /// </summary>
        private bool _loadedContent;
        private IClubService _clubApiService;
        
        private IMvxCommand _goToPersonDetailsCommand;
        
        private bool _isSelected;
        /// <summary>
        /// The constructor sets it to an empty collection, so a fetch that returns nothing leaves
        /// it empty and the status becomes NoResult.
        /// </summary>
        private MvxObservableCollection<IAdFoxViewModel>? _coaches; 
        #endregion
        
        #region Properties.

        /// <summary>
        /// Resolved from the IoC container on first use, then cached in the field.
        /// </summary>
        protected IClubService ClubApiService => _clubApiService ??= Mvx.IoCProvider.Resolve<IClubService>();
        
        public IMvxCommand GoToPersonDetailsCommand => _goToPersonDetailsCommand ??= new MvxAsyncCommand<ClubPersonItemVM>( OnGoToPersonDetailsExecute);

        public TeamPageType Type => TeamPageType.Coaches;
        
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public MvxObservableCollection<IAdFoxViewModel>? Coaches
        {
            get => _coaches;
            set => SetProperty(ref _coaches, value);
        }
        #endregion

        #region Constructors

        public TeamCoachesViewModel()
        {
            Title = Resources.Team.TeamResources.CategoryCoaches;
            
            Coaches = new MvxObservableCollection<IAdFoxViewModel>();
        }
        #endregion

        #region Methods
        

        public async Task LoadContentIfNeeded()
        {
            if (_loadedContent)
                return;
            
            DataLoadingStatus = DataLoadingStatus.Loading;
            
            await LoadCoaches();
            
            // Coaches stays empty when the fetch returned nothing or threw, which gives NoResult;
            // otherwise the status is Loaded.
            InvokeOnMainThread(() => DataLoadingStatus = (Coaches.IsNullOrEmpty()) ? DataLoadingStatus.NoResult: DataLoadingStatus.Loaded);
            
            _loadedContent = true;
        }
        
        private async Task LoadCoaches()
        {
            Loading = true;
            try
            {
                // The token comes from OnUnbindCTS, so cancelling that source cancels this
                // request.
                List<Person>? rawCoaches = await ClubApiService.GetPersons("coach", OnUnbindCTS.Token);
                // A null or empty list returns early, and the finally block still clears Loading.
                if (rawCoaches.IsNullOrEmpty())
                    return;

                
                // Each Person becomes a ClubPersonItemVM with false as its second argument, cast
                // to IAdFoxViewModel so InsertBannerInTheEnd can add a banner entry to the same
                // list; three coaches give three person items plus that banner entry.
                List<IAdFoxViewModel> items = rawCoaches!.Select(p => (IAdFoxViewModel)new ClubPersonItemVM(p, false)).ToList();
                items.InsertBannerInTheEnd();
                
                
                // The list is built on the calling thread and the bound property is replaced in
                // one step on the main thread, so views see one property change rather than an
                // insert per item.
                InvokeOnMainThread(() => { Coaches = new MvxObservableCollection<IAdFoxViewModel>(items);});
            }
            catch (ConnectionException e)
            {
                // Connection failures have their own handler and any other exception goes to
                // OnException; in both cases Coaches keeps its previous contents.
                OnConnectionException(e);
                return;
            }
            catch (Exception e)
            {
                OnException(e);
            }
            finally
            {
                Loading = false;
            }
        }
        
        private Task OnGoToPersonDetailsExecute(ClubPersonItemVM item)
        {
            // Opens the person details screen and passes the tapped item as its parameter.
            return this.Navigate<Club.ClubPersonDetailsViewModel, ClubPersonItemVM>(item);
        } 
        #endregion
    
    }
}
