/*
 * Loads the persons that the club API service returns for the "manager" argument and shows each
 * one as a ClubPersonItemVM on the heads page of the club screen. LoadContentIfNeeded runs
 * LoadPersons on its first call only. LoadPersons wraps the service call in the Loading and
 * DataLoadingStatus flags. GoToPersonDetailsCommand opens the details screen for a tapped person,
 * passing that same item view model along.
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

namespace Norvarel.Core.ViewModels.Club
{
    public class ClubHeadsViewModel : BaseViewModel, IClubPageViewModel
    {
        #region Members
        bool _loadedContent;
        IClubService _clubApiService;
        IMvxCommand _goToPersonDetailsCommand;
        #endregion

        #region Properties
        /// <summary>
        /// Service api
        /// </summary>
        protected IClubService ClubApiService => _clubApiService ?? (_clubApiService = Mvx.IoCProvider.Resolve<IClubService>());
        #endregion

        #region Commands
        /// <summary>
        /// Created lazily on first read. Each execution receives the tapped ClubPersonItemVM and
        /// awaits the navigation.
        /// </summary>
        public IMvxCommand GoToPersonDetailsCommand => _goToPersonDetailsCommand ??
            (_goToPersonDetailsCommand = new MvxAsyncCommand<ClubPersonItemVM>(OnGoToPersonDetailsExecute));
        #endregion

        #region Properties
        public ClubPageType Type => ClubPageType.Heads;

        bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        MvxObservableCollection<ClubPersonItemVM> _persons;
        public MvxObservableCollection<ClubPersonItemVM> Persons
        {
            get => _persons;
            set => SetProperty(ref _persons, value);
        }
        #endregion

        #region Constructor
        public ClubHeadsViewModel() 
        {
            Title = Resources.Club.ClubResources.CategoryHeads;
        }
        #endregion

        #region Content
        public async Task LoadContentIfNeeded() 
        {
            // The flag is set once LoadPersons returns, including after a handled failure, so only
            // the first completed call reaches the service. A second call made while the first is
            // still awaiting will also load.
            if (_loadedContent)
                return;

            await LoadPersons();
            _loadedContent = true;
        }

        private async Task LoadPersons()
        {
            Loading = true;
            DataLoadingStatus = Models.DataLoadingStatus.Loading;
            try
            {
                var persons = await ClubApiService.GetPersons("manager", OnUnbindCTS.Token);
                // When the service returns nothing, Persons keeps its previous value, and the
                // finally block sets NoData if it is still empty.
                if (!persons.IsNullOrEmpty())
                    Persons = new MvxObservableCollection<ClubPersonItemVM>(persons.Select(p => { return new ClubPersonItemVM(p, true); }));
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
                // Evaluated in finally so that a handled ConnectionException or other exception
                // still ends with NoData or Normal instead of Loading.
                DataLoadingStatus = Persons.IsNullOrEmpty() ?
                    Models.DataLoadingStatus.NoData : Models.DataLoadingStatus.Normal;
                Loading = false;
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Passes the selected item itself as the navigation parameter to
        /// ClubPersonDetailsViewModel.
        /// </summary>
        private Task OnGoToPersonDetailsExecute(ClubPersonItemVM item)
            => Navigate<ClubPersonDetailsViewModel, ClubPersonItemVM>(item);
        #endregion
    }
}
