/*
 * Copies a shop product's id, name, prices, image and link into read-only display properties; Url
 * is what the bonus screen opens in the browser when the product is selected.
 */
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Profile.Bonus.Items;

public class ProfileShopItemVM
{
	public int Id { get; private set; }
	public string Title { get; private set; }
	public string Price { get; private set; }
	public string OldPrice { get; private set; }
	public string ImageUrl { get; private set; }
	public string Url { get; private set; }

	internal ProfileShopItemVM(ShopProduct model)
	{
		Id = model.Id;
		Title = model.Name;
		Price = model.Price;
		OldPrice = model.PriceOld;
		ImageUrl = model.Img;
		Url = model.Url;
	}
}
