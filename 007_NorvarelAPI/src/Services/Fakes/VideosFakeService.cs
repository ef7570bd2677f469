/*
 * Serves a fixed list of three video previews through IVideosService after a 500 ms delay.
 */
namespace Norvarel.API.Services.Fakes
{
	using System;
	using System.Collections.Generic;
	using System.Threading;
	using System.Threading.Tasks;

	using Norvarel.API.Models;

	public class VideosFakeService : IVideosService
	{
		/// <summary>
		/// Three previews that share one image URL and set no other fields; the list is built once
		/// per service instance.
		/// </summary>
		private List<VideoPreview> _videos = new List<VideoPreview>
		{
			new VideoPreview
			{
				ImageUrl = "http://cdn.club.example//media/cache/album_preview/media/images/videos/5a17ff080d7a52_57303489.jpeg"
			},
			new VideoPreview
			{
				ImageUrl = "http://cdn.club.example//media/cache/album_preview/media/images/videos/5a17ff080d7a52_57303489.jpeg"
			},
			new VideoPreview
			{
				ImageUrl = "http://cdn.club.example//media/cache/album_preview/media/images/videos/5a17ff080d7a52_57303489.jpeg"
			}
		};

		/// <summary>
		/// Returns the same list instance on every call, not a copy, so changes made by one caller
		/// are visible to later callers.
		/// </summary>
		public async Task<List<VideoPreview>> GetMainVideos(CancellationToken cancellationToken)
		{
			await Task.Delay(500);

			return _videos;
		}
	}
}
