/*
 * Lists the current user's orders with a count and a price total. Initialize sets Loading and runs
 * LoadContent. LoadContent first fetches order statuses into a lookup, then fetches the order list
 * and maps each order to a row item. The two requests sit in separate try blocks, so a failed
 * status request still lets the orders load. Selecting a row opens the order info screen with that
 * order's id.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Purchases.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Norvarel.Core.ViewModels.Profile.Purchases
{
    public class ProfilePurchasesViewModel : BaseViewModel
    {
        /// <summary>
        /// Status id to name lookup. A new dictionary is built on each status response with at
        /// least one entry.
        /// </summary>
        Dictionary<int, string> orderStatuses;
        #region Commands
        IMvxCommand _selectionChangedCommand;
        public IMvxCommand SelectionChangedCommand => _selectionChangedCommand ?? (_selectionChangedCommand = new MvxAsyncCommand<ProfilePurchaseItemVM>(OnSelectionChangedExecute));
        #endregion

        #region Properties
        int _totalPurchases;
        public int TotalPurchases
        {
            get => _totalPurchases;
            set => SetProperty(ref _totalPurchases, value);
        }
        string _totalPrice;
        public string TotalPrice
        {
            get => _totalPrice;
            set => SetProperty(ref _totalPrice, value);
        }
        MvxObservableCollection<ProfilePurchaseItemVM> _items;
        public MvxObservableCollection<ProfilePurchaseItemVM> Items
        {
            get => _items;
            set => SetProperty(ref _items, value);
        }
        #endregion

        #region Services
        protected IOrderService OrderService { get; }
        #endregion

        #region Constructor
        public ProfilePurchasesViewModel(IOrderService orderService)
        {
            Title = ProfileResources.Purchases;
            OrderService = orderService;
        }
        #endregion

        #region Logic
        async Task OnSelectionChangedExecute(ProfilePurchaseItemVM item)
        {
            await this.Navigate<ProfileOrderInfoViewModel, int>(item.Id);
        }
        ProfilePurchaseItemVM SetupItem(Order order)
        {
            return new ProfilePurchaseItemVM(order);
        }
        protected async Task LoadContent()
        {
            Loading = true;
            try
            {
                var statusesResponse = await OrderService.GetStatusList(OnUnbindCTS.Token);
                if (statusesResponse != null && !statusesResponse.Statuses.IsNullOrEmpty())
                {
                    // Add throws on a duplicate status id. The catch below reports it, and the
                    // order request still runs.
                    orderStatuses = new Dictionary<int, string>();
                    foreach (var status in statusesResponse.Statuses)
                        orderStatuses.Add(status.Id, status.Name);
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException e) { OnConnectionException(e); }
            catch (Exception e) { OnException(e); }
            try
            {
                // The three -1 arguments are passed to the service unchanged. AppSettings.UserInfo
                // must be set here; if it is null, the general catch reports the exception and
                // Items is left as it was.
                var response = await OrderService.GetOrderList(AppSettings.UserInfo.Id, -1, -1, -1, OnUnbindCTS.Token);
                if (response != null)
                {
                    // When IsNullOrEmpty reports true, an empty list is used, so the totals become
                    // 0 and "0".
                    var items = response.Orders.IsNullOrEmpty() ? new() : response.Orders.Select(SetupItem).ToList();

                    InvokeOnMainThread(() =>
                    {
                        // Counts every returned order, whether paid or waiting.
                        TotalPurchases = items.Count;
                        // Sums the decimal prices and shows no decimal places. For example, 199.50
                        // and 300.25 sum to 499.75, shown as 500.
                        TotalPrice = items.Sum(item => item.Price).ToString("0");
                        Items = new MvxObservableCollection<ProfilePurchaseItemVM>(items);
                    });
                }
            }
            catch (ConnectionBase.Exceptions.ConnectionException e) { OnConnectionException(e); }
            catch (Exception e) { OnException(e); }
            // Cleared after both requests, whether each succeeded or was caught.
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
