/*
 * Shows the answer to one help question. Prepare takes the id and title from the tapped
 * QuestionItemVM; the title becomes Subtitle while Title keeps a fixed resource string. Initialize
 * fetches the answer text and exposes it twice: unchanged in Text, and inside an HTML body in
 * HtmlText, for a web-style view. BuildText reads Subtitle, so Prepare must run before the content
 * loads.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using ConnectionBase.Exceptions;
using MvvmCross;
using Norvarel.API.Models;
using Norvarel.API.Services;
using Norvarel.Core.ViewModels.Help.Items;
using Norvarel.Core.ViewModels._base;

namespace Norvarel.Core.ViewModels.Help
{
    public class HelpQuestionViewModel : BaseViewModel<QuestionItemVM>
    {
        private string _questionId;

        #region Fields

        private IHelpService _helpApiService;

        private string _subtitle;

        private string _text;

        private string _htmlText;

        #endregion

        #region Properties

        /// <summary>
        /// Resolved lazily from the MvvmCross IoC container, so the view model needs no constructor
        /// arguments.
        /// </summary>
        protected IHelpService HelpApiService => _helpApiService ?? (_helpApiService = Mvx.IoCProvider.Resolve<IHelpService>());

        #endregion

        #region Bindable properties

        public string Subtitle
        {
            get => _subtitle;
            set => SetProperty(ref _subtitle, value);
        }

        public string Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }

        public string HtmlText
        {
            get => _htmlText;
            set => SetProperty(ref _htmlText, value);
        }

        #endregion

        public HelpQuestionViewModel()
        {
            Title = Resources.Help.HelpResources.QuestionTitle;
        }

        #region Methods

        public override Task Initialize()
        {
            return LoadContent();
        }

        private async Task LoadContent()
        {
            Loading = true;

            await LoadEventContent();

            Loading = false;
        }

        private async Task LoadEventContent()
        {
            try
            {
                // Uses the id stored by Prepare. A null response leaves Text and HtmlText as they
                // were.
                var content = await HelpApiService.GetQuestionContent(_questionId, OnUnbindCTS.Token);
                if (content != null)
                {
                    Text = content.Text;
                    HtmlText = BuildText(content.Text);
                }
            }
            catch (ConnectionException connectionEx)
            {
                OnConnectionException(connectionEx);
            }
            catch (Exception ex)
            {
                OnException(ex);
            }
        }

        /// <summary>
        /// Wraps the answer in a body element with a system font and padding, with the question
        /// title in a bold 17px paragraph above it. For Subtitle "Refunds" and text
        /// "&lt;p&gt;Yes&lt;/p&gt;", the result is the body tag, then the paragraph holding
        /// "&lt;b&gt;Refunds&lt;/b&gt;", then "&lt;p&gt;Yes&lt;/p&gt;", then "&lt;/body&gt;". The
        /// answer text is inserted as given.
        /// </summary>
        private string BuildText(string text)
        {
            var sb = new StringBuilder("<body style='font-family: -apple-system; padding: 10 10 0 10'>");
            sb.Append($"<p style='font-size: 17px'><b>{Subtitle}</b></p>");
            sb.Append(text);
            sb.Append("</body>");
            return sb.ToString();
        }

        #endregion

        public override void Prepare(QuestionItemVM parameter)
        {
            // Subtitle is set here, not in Initialize, because BuildText reads it when the content
            // arrives.
            _questionId = parameter.Id;
            Subtitle = parameter.Title;
        }
    }
}
