/*
 * Loads loyalty rules from the bonus service when the screen initializes and shows them as items.
 * Selecting an item opens the rule screen with that item's underlying LoyaltyRule. Initialize sets
 * Loading before returning the load task, and LoadContent clears it once the request finishes or
 * fails.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Loyalty.Items;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Profile.Loyalty
{
    public class ProfileLoyaltyViewModel : BaseViewModel
    {
        #region Commands
        IMvxCommand _selectionChangedCommand;
        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<ProfileLoyaltyItemVM>(OnSelectionChangedExecute));
        #endregion

        #region Properties
        MvxObservableCollection<ProfileLoyaltyItemVM> _items;
        public MvxObservableCollection<ProfileLoyaltyItemVM> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }
        #endregion

        #region Services
        protected IBonusService BonusService { get; }
        #endregion

        #region Constructor
        public ProfileLoyaltyViewModel(IBonusService bonusService)
        {
            Title = ProfileResources.LoyaltyProgram;
            BonusService = bonusService;
        }
        #endregion

        #region Logic
        /// <summary>
        /// Passes the wrapped rule, not the item view model, as the navigation parameter.
        /// </summary>
        Task OnSelectionChangedExecute(ProfileLoyaltyItemVM item) => this.Navigate<ProfileLoyaltyRuleViewModel, API.Models.LoyaltyRule>(item.Model);
        ProfileLoyaltyItemVM SetupItem(API.Models.LoyaltyRule rule) => new ProfileLoyaltyItemVM(rule);
        protected async Task LoadContent()
        {
            Loading = true;
            try
            {
                var response = await BonusService.GetRules(OnUnbindCTS.Token);
                // A null response leaves Items as it was. Items is null if nothing has loaded yet,
                // since the constructor does not create it.
                if (response != null)
                {
                    // When IsNullOrEmpty reports true, an empty list is used instead of running
                    // Select.
                    var items = response.Rules.IsNullOrEmpty() ? new() : response.Rules.Select(SetupItem).ToList();

                    // Items is replaced on the main thread, because the await may have resumed on
                    // another thread.
                    InvokeOnMainThread(() => Items = new MvxObservableCollection<ProfileLoyaltyItemVM>(items));
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException e) { OnConnectionException(e); }
            catch (Exception e) { OnException(e); }
            // Reached after success and after either caught exception, so a failure does not leave
            // the screen in its loading state.
            Loading = false;
        }
        #endregion

        public override Task Initialize()
        {
            Loading = true;
            return LoadContent();
        }
    }
}
