/*
 * Banner data: an image URL, a title, and both a deeplink and a URL as targets.
 */
namespace Norvarel.API.Models
{
	public class Banner
	{
		public string ImageUrl { get; set; }
		public string Title { get; set; }
		public string Deeplink { get; set; }
		public string Url { get; set; }
	}
}
