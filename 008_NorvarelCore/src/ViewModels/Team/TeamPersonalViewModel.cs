/*
 * Shows the team's support staff as a grouped list. LoadContentIfNeeded makes one load attempt:
 * LoadPersons fetches persons of the "assistant" kind, keeps them flat in Persons and groups them
 * by CategoryName into group items. It then adds a banner and swaps PersonsGroups on the main
 * thread. The page status is taken from Persons, not from PersonsGroups.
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
    public class TeamPersonalViewModel : BaseViewModel, ITeamPageViewModel
    {
        #region Fields
        /// <summary>
        /// Set after the first attempt, whatever its outcome, so later calls do not fetch again.
        /// </summary>
        private bool _loadedContent;
        private IClubService _clubApiService;
        
        private IMvxCommand _goToPersonDetailsCommand;
        
        private bool _isSelected;
        
        /// <summary>
        /// Stays null until a non-empty response arrives, and its emptiness decides the page
        /// status.
        /// </summary>
        private MvxObservableCollection<ClubPersonItemVM>? _persons;
        /// <summary>
        /// Set to an empty collection in the constructor, so it is not null before loading.
        /// </summary>
        private MvxObservableCollection<IAdFoxViewModel> _personsGroups;
        #endregion
        
        #region Properties.

        protected IClubService ClubApiService => _clubApiService ??= Mvx.IoCProvider.Resolve<IClubService>();
        
        public IMvxCommand GoToPersonDetailsCommand => _goToPersonDetailsCommand ??= new MvxAsyncCommand<ClubPersonItemVM>( OnGoToPersonDetailsExecute);

        public TeamPageType Type => TeamPageType.Personal;
        
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        public MvxObservableCollection<ClubPersonItemVM>? Persons
        {
            get => _persons;
            set => SetProperty(ref _persons, value);
        }

        public MvxObservableCollection<IAdFoxViewModel> PersonsGroups
        {
            get => _personsGroups;
            set => SetProperty(ref _personsGroups, value);
        }
        #endregion

        #region Constructors

        public TeamPersonalViewModel()
        {
            Title = Resources.Team.TeamResources.CategoryPersonal;

            PersonsGroups = new MvxObservableCollection<IAdFoxViewModel>();
        }
        #endregion

        #region Methods

        public async Task LoadContentIfNeeded()
        {
            if (_loadedContent)
                return;
            
            DataLoadingStatus = DataLoadingStatus.Loading;
            
            await LoadPersons();
                
            // NoResult when Persons is null or empty, which also covers a failed fetch; otherwise
            // Loaded.
            InvokeOnMainThread(() => DataLoadingStatus = (Persons.IsNullOrEmpty()) ? DataLoadingStatus.NoResult: DataLoadingStatus.Loaded);
            
            _loadedContent = true;
        }

        private async Task LoadPersons()
        {
            Loading = true;
            try
            {
                List<Person> rawPersons = await ClubApiService.GetPersons("assistant", OnUnbindCTS.Token);
                // Returning here leaves Persons null, and the finally block still clears Loading.
                if (rawPersons.IsNullOrEmpty())
                    return;

                // Unlike PersonsGroups, this property is assigned on the current thread.
                Persons = new MvxObservableCollection<ClubPersonItemVM>(rawPersons!.Select(p => new ClubPersonItemVM(p, false)));

                // Groups keep the order in which each category first appears. Example: persons in
                // categories A, A, B, A give two groups, A with three people and B with one.
                List<ClubPersonsGroupItemVM> rawPersonsGroups = Persons.GroupBy(p => p.CategoryName).Select(g => new ClubPersonsGroupItemVM(g.Key, g.ToList())).ToList();
                List<IAdFoxViewModel> items = rawPersonsGroups.Select(g => (IAdFoxViewModel)g).ToList();

                // The banner goes into the IAdFoxViewModel list, after all the groups, which is
                // why the groups are cast first.
                items.InsertBannerInTheEnd();
                
                InvokeOnMainThread(() =>
                {
                    PersonsGroups = new MvxObservableCollection<IAdFoxViewModel>(items);
                });
            }
            catch (ConnectionException e)
            {
                // Connection errors and any other exception go to separate handlers, and the
                // finally block clears Loading in every case.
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
            // Opens the person details screen for the tapped item.
            return this.Navigate<Club.ClubPersonDetailsViewModel, ClubPersonItemVM>(item);
        }

        #endregion
    
    }
}
