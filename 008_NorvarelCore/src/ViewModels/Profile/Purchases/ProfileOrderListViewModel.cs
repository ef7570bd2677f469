/*
 * Shows an order's products as a list of rows: the Product sequence passed in on navigation is
 * wrapped, one by one, in ProfileOrderListItemVM.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.Core.Resources.Profile;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Profile.Purchases.Items;

namespace Norvarel.Core.ViewModels.Profile.Purchases
{
    /// <summary>
    /// The products of an order.
    /// </summary>
    public class ProfileOrderListViewModel : BaseViewModel<IEnumerable<Product>>
    {
        public MvxObservableCollection<ProfileOrderListItemVM> Items { get; private set; } = new MvxObservableCollection<ProfileOrderListItemVM>();

        public ProfileOrderListViewModel()
        {
            Title = ProfileResources.Purchases;
        }

        /// <summary>
        /// A null parameter gives an empty list instead of an exception. Each product becomes one
        /// item in the same order, so three products give three rows.
        /// </summary>
        public override void Prepare(IEnumerable<Product> parameter)
        {
            Items = new MvxObservableCollection<ProfileOrderListItemVM>((parameter ?? Enumerable.Empty<Product>()).Select(p => new ProfileOrderListItemVM(p)));
        }
    }
}
