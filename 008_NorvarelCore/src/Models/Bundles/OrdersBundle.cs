/*
 * Passes a sequence of order list items as JSON in OrdersStr, and Orders deserializes that text
 * again on every access.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Norvarel.Core.ViewModels.Profile.Purchases.Items;

namespace Norvarel.Core.Models.Bundles
{
    public class OrdersBundle : BaseBundle
    {
        public OrdersBundle() : base()
        {

        }

        public OrdersBundle(NavigationType navigationType,
                            IEnumerable<ProfileOrderListItemVM> orders) : base(navigationType, new Dictionary<string, string>()
                            {
                                { nameof(OrdersStr), JsonConvert.SerializeObject(orders) }
                            })
        {

        }

        public string OrdersStr { get; set; }
        /// <summary>
        /// Newtonsoft fills an IEnumerable target with a List, so each read returns fresh items
        /// that share no state with the originals.
        /// </summary>
        public IEnumerable<ProfileOrderListItemVM> Orders => JsonConvert.DeserializeObject<IEnumerable<ProfileOrderListItemVM>>(OrdersStr);
    }
}
