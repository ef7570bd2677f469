/*
 * Display item for a product. It takes the name and picture, and formats the price with no decimal
 * places, so 149.6 becomes 150. The product constructor leaves OldPrice unset.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Profile.Purchases.Items
{
    public class ProfileOrderListItemVM
    {
        public string Title { get; set; }
        public string Price { get; set; }
        public string OldPrice { get; set; }
        public string ImageUrl { get; set; }

        public ProfileOrderListItemVM() { }
        public ProfileOrderListItemVM(Product model)
        {
            Title = model.Name;
            Price = model.Price.ToString("0");
            ImageUrl = model.Picture;
        }
    }
}
