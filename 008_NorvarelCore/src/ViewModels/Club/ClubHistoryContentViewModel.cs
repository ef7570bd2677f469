/*
 * Shows the full text of one club history event, which arrives as a HistoryEventItemVM when this
 * screen is navigated to. Prepare copies the event's id, year and title into the view model before
 * Initialize runs. Initialize then fetches the event content by that id. The content is published
 * twice: as plain Text, and as HtmlText, an HTML body with year and title headings placed above
 * the fetched text. Property updates from the fetch are posted to the main thread.
 */
using ConnectionBase.Exceptions;
using MvvmCross;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels._base;
using Norvarel.Core.ViewModels.Club.Items;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Club
{
    public class ClubHistoryContentViewModel : BaseViewModel<HistoryEventItemVM>
    {
        #region Members
        /// <summary>
        /// Set only in Prepare, and used by LoadEventContent as the key for the content request.
        /// </summary>
        string _eventId;
        IClubService _clubApiService;
        #endregion

        #region Properties
        /// <summary>
        /// Service api
        /// </summary>
        protected IClubService ClubApiService => _clubApiService ?? (_clubApiService = Mvx.IoCProvider.Resolve<IClubService>());

        string _year;
        public string Year
        {
            get => _year;
            set => SetProperty(ref _year, value);
        }

        string _subtitle;
        public string Subtitle
        {
            get => _subtitle;
            set => SetProperty(ref _subtitle, value);
        }

        string _text;
        public string Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }

        string _htmlText;
        public string HtmlText
        {
            get => _htmlText;
            set => SetProperty(ref _htmlText, value);
        }
        #endregion

        #region Constructor
        public ClubHistoryContentViewModel()
        {
            Title = Resources.Club.ClubResources.HistoryContentTitle;
        }
        #endregion

        #region Overrides
        public override Task Initialize()
            => LoadContent();
        #endregion

        #region Content
        private async Task LoadContent()
        {
            Loading = true;
            await LoadEventContent();
            // Reached even when the fetch fails, because LoadEventContent handles its own
            // exceptions.
            Loading = false;
        }

        private async Task LoadEventContent()
        {
            try
            {
                var content = await ClubApiService.GetEventContent(_eventId, OnUnbindCTS.Token);
                if (content != null)
                {
                    // Both properties are updated through the main thread, so bound views change
                    // from the UI thread.
                    InvokeOnMainThread(() => {
                        HtmlText = BuildText(content.Text);
                        Text = content.Text;
                    });
                }
                else 
                {
                    // Without content, only HtmlText is cleared and Text keeps any earlier value.
                    InvokeOnMainThread(() => {
                        HtmlText = null;
                    });
                }
            }
            catch (ConnectionException ex)
            {
                OnConnectionException(ex);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
        }

        /// <summary>
        /// Reads the _year and _subtitle fields, so Prepare must have run first. The fetched text
        /// is inserted unchanged, so any HTML in it is rendered. For example, with Year "1990" the
        /// first paragraph shows 1990 in bold at 17px, with the subtitle paragraph pulled 15px
        /// closer beneath it.
        /// </summary>
        string BuildText(string text)
        {
            return $"<body style='font-family: -apple-system; padding: 10 10 0 10'>" +
                $"<p style='font-size: 17px'><b>{_year}</b></p>" +
                $"<p style='font-size: 17px; margin-top: -15px;'><b>{_subtitle}</b></p>" +
                $"{text}" +
                $"</body>";
        }
        #endregion

        #region Prepare/Reload
        /// <summary>
        /// MvvmCross calls Prepare with the navigation parameter before Initialize, which is why
        /// the id is already set when LoadContent runs.
        /// </summary>
        public override void Prepare(HistoryEventItemVM parameter)
        {
            _eventId = parameter.Id;
            Year = parameter.Year;
            Subtitle = parameter.Title;
        }
        #endregion
    }
}
