/*
 * Supplies canned news items, news filters and article content for INewsService. All three fields
 * are built when an instance is created and returned by reference after a 500 ms delay. As a
 * result, one instance gives the same data on every call, and callers share any changes they make
 * to it. GetNews applies only its count limit and takes items in list order; its other filter
 * arguments are accepted but not read. GetNewsContent returns the same content object for every
 * id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Models;


namespace Norvarel.API.Services.Fakes
{
    public class NewsFakeService : INewsService
    {
        /// <summary>
        /// Twelve items with Ids "1" to "12"; GetNews returns them in this list order. Publication
        /// dates cycle through three values and are not sorted.
        /// </summary>
        private List<News> _news = new List<News>
        {
            new News
            {
                Id = "1",
                Title = "Иван Иванов: «Все игры дались нам непросто, но мы справились»",
                Badge = new Badge
                {
                    Color = "EE4044",
                    Text = "МАТЧИ"
                },
                PublicationDate = new DateTime(2017, 8, 28),
                ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a1679640d6806_90318078.jpeg"
            },
            new News
            {
                Id = "2",
                Title = "\u200BВ Кондопоге открыта детско-юношеская хоккейная школа «СКА-Карелия»",
                Badge = new Badge
                {
                    Color = "1CB78D",
                    Text = "СОБЫТИЯ"
                },
                PublicationDate = new DateTime(2017, 8, 30),
                ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a14880b322830_88560977.jpeg"
            },
            new News
            {
                Id = "3",
                Title = "\u200BВ Кондопоге открыта детско-юношеская хоккейная школа «СКА-Карелия»",
                Badge = new Badge
                {
                    Color = "1CB78D",
                    Text = "СОБЫТИЯ"
                },
                PublicationDate = new DateTime(2017, 9, 2),
                ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a14773b51bd50_35243013.jpeg"
            },
			new News
			{
				Id = "4",
				Title = "New 4",
				Badge = new Badge
				{
					Color = "EE4044",
					Text = "МАТЧИ"
				},
				PublicationDate = new DateTime(2017, 8, 28),
				ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a1679640d6806_90318078.jpeg"
			},
			new News
			{
				Id = "5",
				Title = "New 5",
				Badge = new Badge
				{
					Color = "1CB78D",
					Text = "СОБЫТИЯ"
				},
				PublicationDate = new DateTime(2017, 8, 30),
				ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a14880b322830_88560977.jpeg"
			},
			new News
			{
				Id = "6",
				Title = "\u200BNew 6",
				Badge = new Badge
				{
					Color = "1CB78D",
					Text = "СОБЫТИЯ"
				},
				PublicationDate = new DateTime(2017, 9, 2),
				ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a14773b51bd50_35243013.jpeg"
			},
			new News
			{
				Id = "7",
				Title = "New 7",
				Badge = new Badge
				{
					Color = "EE4044",
					Text = "МАТЧИ"
				},
				PublicationDate = new DateTime(2017, 8, 28),
				ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a1679640d6806_90318078.jpeg"
			},
			new News
			{
				Id = "8",
				Title = "New 8",
				Badge = new Badge
				{
					Color = "1CB78D",
					Text = "СОБЫТИЯ"
				},
				PublicationDate = new DateTime(2017, 8, 30),
				ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a14880b322830_88560977.jpeg"
			},
			new News
			{
				Id = "9",
				Title = "New 9",
				Badge = new Badge
				{
					Color = "1CB78D",
					Text = "СОБЫТИЯ"
				},
				PublicationDate = new DateTime(2017, 9, 2),
				ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a14773b51bd50_35243013.jpeg"
			},
			new News
			{
				Id = "10",
				Title = "New 10",
				Badge = new Badge
				{
					Color = "EE4044",
					Text = "МАТЧИ"
				},
				PublicationDate = new DateTime(2017, 8, 28),
				ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a1679640d6806_90318078.jpeg"
			},
			new News
			{
				Id = "11",
				Title = "New 11",
				Badge = new Badge
				{
					Color = "1CB78D",
					Text = "СОБЫТИЯ"
				},
				PublicationDate = new DateTime(2017, 8, 30),
				ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a14880b322830_88560977.jpeg"
			},
			new News
			{
				Id = "12",
				Title = "New 12",
				Badge = new Badge
				{
					Color = "1CB78D",
					Text = "СОБЫТИЯ"
				},
				PublicationDate = new DateTime(2017, 9, 2),
				ImageUrl = "http://cdn.club.example/media/cache/news_preview/media/images/news/photo/5a14773b51bd50_35243013.jpeg"
			},
        };

        /// <summary>
        /// DateInterval is computed from DateTime.Now when the instance is created and covers the
        /// two months before that moment; it does not move on later calls. AddMonths clamps the
        /// day, so an instance created on the 31st gets From on the last day of the month two back,
        /// such as the 30th.
        /// </summary>
        private NewsFilters _filters = new NewsFilters
        {
            DateInterval = new NewsFiltersDateInterval
            {
                From = DateTime.Now.AddMonths(-2),
                To = DateTime.Now
            },
            Categories = new List<NewsFiltersCategory>
            {
                new NewsFiltersCategory
                {
                    // Category ids run "1" to "3" as strings; nothing links them to the news
                    // items, whose Badge carries only a color and a text.
                    Id = "1",
                    Title = "Интервью"
                },
                new NewsFiltersCategory
                {
                    Id = "2",
                    Title = "Матчи"
                },
                new NewsFiltersCategory
                {
                    Id = "3",
                    Title = "События"
                },
            },
            Seasons = new List<NewsFiltersSeason>
            {
                new NewsFiltersSeason
                {
                    // Season ids "1" to "3" list the newest season first.
                    Id = "1",
                    Title = "2017/2018"
                },
                new NewsFiltersSeason
                {
                    Id = "2",
                    Title = "2016/2017"
                },
                new NewsFiltersSeason
                {
                    Id = "3",
                    Title = "2015/2016"
                },
            }
        };

        /// <summary>
        /// One content object shared by every GetNewsContent call, whatever the id.
        /// </summary>
        private NewsContent _newsContent = new NewsContent
        {
            Text = "Test"
        };

        /// <summary>
        /// Only count is used, and Take(count) yields the first count items. So 5 gives ids "1" to
        /// "5", zero or a negative count gives an empty list, and anything above 12 gives all
        /// twelve. ToList makes a new list each call, but the News objects inside it are the shared
        /// ones.
        /// </summary>
        public async Task<List<News>> GetNews(int count, string searchQuery = null, DateTime? fromDate = null, DateTime? toDate = null, string seasonId = null, string categoryId = null,
			string firstId = null, string lastId = null, CancellationToken cancellationToken = default(CancellationToken))
		{
            await Task.Delay(500);

            return _news.Take(count).ToList();
        }

        /// <summary>
        /// Returns the shared filters object, including the date interval fixed at construction.
        /// </summary>
        public async Task<NewsFilters> GetFilters(CancellationToken cancellationToken = default(CancellationToken))
        {
            await Task.Delay(500);

            return _filters;
        }

        /// <summary>
        /// id is not read; any value, including null, gets the same content object.
        /// </summary>
        public async Task<NewsContent> GetNewsContent(string id, CancellationToken cancellationToken = default(CancellationToken))
        {
            await Task.Delay(500);

            return _newsContent;
        }
    }
}
