/*
 * Shows one order of the signed-in user. Prepare takes the order id and sets the title. Initialize
 * loads the order and builds four label-and-value rows. ProductsCommand passes the loaded order's
 * products on to ProfileOrderListViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Purchases.Items;

namespace Norvarel.Core.ViewModels.Profile.Purchases
{
    /// <summary>
    /// One order of the signed-in user: its number, date, price and payment as rows, and its
    /// products on ProfileOrderListViewModel.
    /// </summary>
    public class ProfileOrderInfoViewModel : BaseViewModel<int>
    {
        int _orderId;
        OrderInfo _order;
        MvxObservableCollection<ProfileOrderInfoItemVM> _items;
        IMvxCommand _productsCommand;

        protected IOrderService OrderService { get; }

        public MvxObservableCollection<ProfileOrderInfoItemVM> Items { get => _items; set => SetProperty(ref _items, value); }

        /// <summary>
        /// Before the order is loaded, or when it came back null, the list screen gets an empty
        /// sequence.
        /// </summary>
        public IMvxCommand ProductsCommand => _productsCommand ??= new MvxAsyncCommand(
            () => Navigate<ProfileOrderListViewModel, IEnumerable<Product>>(_order?.Prods ?? Enumerable.Empty<Product>()));

        public ProfileOrderInfoViewModel(IOrderService orderService)
        {
            Title = ProfileResources.Purchases;
            OrderService = orderService;
        }

        public override void Prepare(int parameter)
        {
            _orderId = parameter;
            // For id 42 the title is the OrderNumber text, a space and 42, which replaces the
            // generic title set in the constructor.
            Title = $"{ProfileResources.OrderNumber} {parameter}";
        }

        public override async Task Initialize()
        {
            Loading = true;
            try
            {
                // Needs AppSettings.UserInfo to be set; a null there throws inside the try and
                // reaches OnException.
                _order = await OrderService.GetOrderInfo(AppSettings.UserInfo.Id, _orderId, OnUnbindCTS.Token);
                // A null order leaves Items unchanged, so no rows are shown.
                if (_order != null)
                {
                    // Price uses the "0" format, so 1499.7 shows as 1500. The paid row shows
                    // DatePaid when Paid is non-zero and the waiting text when it is 0.
                    Items = new MvxObservableCollection<ProfileOrderInfoItemVM>(new[]
                    {
                        new ProfileOrderInfoItemVM(ProfileResources.OrderNumber, _order.OrderId.ToString()),
                        new ProfileOrderInfoItemVM(ProfileResources.Date, _order.DateInsert),
                        new ProfileOrderInfoItemVM(ProfileResources.Price, _order.Price.ToString("0")),
                        new ProfileOrderInfoItemVM(ProfileResources.Paid, _order.Paid != 0 ? _order.DatePaid : ProfileResources.WaitingForPay)
                    });
                }
            }
            catch (ConnectionException e)
            {
                OnConnectionException(e);
            }
            catch (Exception e)
            {
                OnException(e);
            }
            Loading = false;
        }
    }
}
