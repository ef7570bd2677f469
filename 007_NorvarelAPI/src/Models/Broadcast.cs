/*
 * Broadcast entry: a title, a preview image URL and a video URL.
 */
namespace Norvarel.API.Models
{
	public class Broadcast
	{
		public string Title { get; set; }
		public string PreviewPhotoUrl { get; set; }
		public string VideoUrl { get; set; }
	}
}
