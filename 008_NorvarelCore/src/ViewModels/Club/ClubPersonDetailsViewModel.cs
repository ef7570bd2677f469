/*
 * Shows a club person's header data at once and loads the longer details afterwards. Prepare
 * copies the id, name, role, photo and head flag from the selected ClubPersonItemVM. Initialize
 * then runs LoadContent, which sets Loading around LoadDetails. LoadDetails fetches the details by
 * id and wraps them in a ClubPersonDetailsItemVM on the main thread, or clears PersonDetails when
 * none come back.
 */
using ConnectionBase.Exceptions;
using MvvmCross;
using MvvmCross.ViewModels;
using System;
using System.Threading.Tasks;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels.Club.Items;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Club
{
    public class ClubPersonDetailsViewModel : BaseViewModel<ClubPersonItemVM>
    {
        #region Fields

        private string _personId;
        /// <summary>
        /// Passed on to ClubPersonDetailsItemVM, where it decides whether all info fields are kept
        /// or only the first one.
        /// </summary>
        private bool _head;
        private IClubService _clubApiService;

        private ClubPersonDetailsItemVM _personDetails;
        private string _fullName;
        private string _roleName;
        private string _photoUrl;

        #endregion

        #region Properties

        /// <summary>
        /// Resolved lazily from the IoC container and cached.
        /// </summary>
        protected IClubService ClubApiService 
            => _clubApiService ?? (_clubApiService = Mvx.IoCProvider.Resolve<IClubService>());

        public ClubPersonDetailsItemVM PersonDetails
        {
            get { return _personDetails; }
            set { SetProperty(ref _personDetails, value); }
        }

        public string FullName
        {
            get { return _fullName; }
            set { SetProperty(ref _fullName, value); }
        }

        public string RoleName
        {
            get { return _roleName; }
            set { SetProperty(ref _roleName, value); }
        }

        public string PhotoUrl
        {
            get { return _photoUrl; }
            set { SetProperty(ref _photoUrl, value); }
        }

        #endregion

        #region Methods

        public override Task Initialize()
        {
            return LoadContent();
        }

        private async Task LoadContent()
        {
            Loading = true;
            // LoadDetails catches all exceptions, so Loading is always reset after it.
            await LoadDetails();
            Loading = false;
        }

        private async Task LoadDetails()
        {
            try
            {
                var details = await ClubApiService.GetPersonDetails(_personId, OnUnbindCTS.Token);
                if (details != null)
                {
                    InvokeOnMainThread(() =>
                    {
                        PersonDetails = new ClubPersonDetailsItemVM(details, _head);
                    });
                }
                else
                    InvokeOnMainThread(() =>
                    {
                        PersonDetails = null;
                    });
            }
            catch (ConnectionException cex) { OnConnectionException(cex); }
            catch (Exception ex) { OnException(ex); }
        }

        /// <summary>
        /// Writes the backing fields directly, so no change notifications are raised. MvvmCross
        /// calls Prepare before Initialize, so _personId is set before LoadDetails uses it.
        /// </summary>
        public override void Prepare(ClubPersonItemVM parameter)
        {
            _personId = parameter.Id;
            _fullName = parameter.FullName;
            _roleName = parameter.RoleName;
            _photoUrl = parameter.PhotoUrl;
            _head = parameter.Head;
        }

        #endregion
    }
}
