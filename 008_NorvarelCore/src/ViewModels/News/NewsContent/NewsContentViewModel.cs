/*
 * Shows one news article, reached either by navigation with the news id as parameter or by a
 * "news" deeplink. Either entry stores the id before Initialize, which builds the fixed font list
 * and then fetches the article, wrapping its HTML text in a styled body for the view. The font
 * command rebuilds that wrapped text with a chosen size, and the share command hands the article
 * text to the platform share sheet.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross.ViewModels;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.Attributes;
using Norvarel.Core.ViewModels.News.NewsContent.Items;
using MvvmCross.Commands;
using Microsoft.Maui.ApplicationModel.DataTransfer;

namespace Norvarel.Core.ViewModels.News.NewsContent
{
	/// <summary>
	/// Новости/Конкретная новость
	/// </summary>
	[Deeplink("news")]
	public class NewsContentViewModel : BaseViewModel<string>
	{
		/// <summary>
		/// Id of the article to fetch; set by Prepare or InitFromDeeplink and read by
		/// LoadNewsContent.
		/// </summary>
		private string _newsId;
		protected INewsService NewsApiService { get; }

		private MvxCommand<NewsFontSelectorItemVM> _changeFontCommand;
		public MvxCommand<NewsFontSelectorItemVM> ChangeFontCommand => _changeFontCommand ?? (_changeFontCommand = new MvxCommand<NewsFontSelectorItemVM>(OnChangeFontExecute));

		private MvxCommand<Tag> _goToTagCommand;
		public MvxCommand<Tag> GoToTagCommand
			=> _goToTagCommand ?? (_goToTagCommand = new MvxCommand<Tag>(OnGoToTagExecute));

		private MvxCommand _shareCommand;
		public MvxCommand ShareCommand => _shareCommand ?? (_shareCommand = new MvxCommand(OnShareExecute));

		
		private Norvarel.API.Models.NewsContent _newsContent;
		public Norvarel.API.Models.NewsContent NewsContent
		{
            get => _newsContent;
			set => SetProperty(ref _newsContent, value);
		}

		private string _newsContentText;
		public string NewsContentText
		{
			get => _newsContentText;
			set => SetProperty(ref _newsContentText, value);
		}

		private MvxObservableCollection<NewsFontSelectorItemVM> _fontItems;
		public MvxObservableCollection<NewsFontSelectorItemVM> FontItems
		{
            get =>  _fontItems;
			set => SetProperty(ref _fontItems, value);
		}

		public NewsContentViewModel(INewsService newsApiService)
		{
			Title = "";

			NewsApiService = newsApiService;
		}

		public override Task Initialize()
		{
            // Fonts are set up synchronously before the fetch starts, so the selector already has
            // its items while content loads.
            SetupFonts();
			return LoadContent();
		}

        protected override void InitFromDeeplink(IDictionary<string, string> data)
		{
			base.InitFromDeeplink(data);
			
			// The id comes from the deeplink parameter keyed "1"; the dictionary indexer throws if
			// that key is absent.
			_newsId = data["1"];
		}

		private async Task LoadContent()
		{
            // Exceptions from the service call are caught inside LoadNewsContent rather than
            // propagating here.
            Loading = true;

			await LoadNewsContent();

			Loading = false;
		}

		private async Task LoadNewsContent()
		{
			try
			{
				// The request uses the OnUnbindCTS token, so cancelling that source aborts it; a
				// null result leaves NewsContent and the text unchanged.
				var newsContent = await NewsApiService.GetNewsContent(_newsId, cancellationToken: OnUnbindCTS.Token);
				if (newsContent != null)
				{
					// Both properties are set on the main thread because they raise change
					// notifications to the bound view; the setter has already assigned
					// _newsContent when the text is built from it.
					InvokeOnMainThread(() =>
					{
						NewsContent = newsContent;
						NewsContentText = $"<body style='font-family: -apple-system; padding: 0 10 0 10; " +
                            $"iframe {{ display: block; max-width:100%; border: 0; width: 100%; height:95%; padding:0px; margin:0px;}}'>{_newsContent.Text}</body>";
                    });
				}
			}
			catch (ConnectionException ce)
			{
				OnConnectionException(ce);
			}
			catch (Exception e)
			{
				OnException(e);
			}
		}

        /// <summary>
        /// Each entry pairs a label with the size OnChangeFontExecute writes into the body style,
        /// e.g. choosing "L" yields font-size: 17.
        /// </summary>
        private void SetupFonts()
        {
            var fontItems = new MvxObservableCollection<NewsFontSelectorItemVM>
            {
                new NewsFontSelectorItemVM { FontSize = 13, Title = "S" },
                new NewsFontSelectorItemVM { FontSize = 15, Title = "M", },
                new NewsFontSelectorItemVM { FontSize = 17, Title = "L", },
                new NewsFontSelectorItemVM { FontSize = 20, Title = "XL", }
            };

            FontItems = fontItems;
        }

        private void OnChangeFontExecute(NewsFontSelectorItemVM fontItem)
        {
            // Nothing is loaded yet or the article has no text, so there is nothing to restyle.
            if (string.IsNullOrEmpty(_newsContent?.Text)) { return; }
            NewsContentText = $"<body style='font-family: -apple-system; font-size: {fontItem.FontSize}; padding: 0 10 0 10'>{_newsContent.Text}</body>";
            
        }

        private void OnGoToTagExecute(Tag tag)
        {
        }

        private void OnShareExecute()
		{
            // Nothing is shared before the article has loaded; the text goes as the shared content
            // and the title as the share sheet title.
            if (this.NewsContent != null)
            {
                Share.RequestAsync(this.NewsContent.Text, this.NewsContent.Title);
			}
		}

        /// <summary>
        /// Navigation entry point: NewsViewModel passes the selected item's Id here.
        /// </summary>
        public override void Prepare(string parameter)
        {
            _newsId = parameter;
		}
    }
}
