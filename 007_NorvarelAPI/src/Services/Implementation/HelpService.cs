/*
 * Reads help content through the inherited Get and sends feedback through Post. Question, question
 * content and topic requests are cached with CACHE_NORMAL, while Search passes no cache arguments.
 * SendFeedback flattens the topic id, the two info objects and an optional photo into one
 * multipart form before posting it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ConnectionBase.Services;
using Newtonsoft.Json;
using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;

namespace Norvarel.API.Services.Implementation
{
    /// <summary>
    /// Questions and topics are cached GETs; feedback is a multipart POST with the api token in
    /// the url.
    /// </summary>
    public class HelpService : NorvarelPassService, IHelpService
    {
        private const string HELP_QUESTIONS_URL = @"help/questions/";
        private const string HELP_TOPICS_URL    = @"help/topics/";
        private const string HELP_SEARCH_URL    = @"help/search/";
        private const string HELP_FEEDBACK_URL  = @"help/feedback/";

        public HelpService(IConnectionService connectionService, IApiCache apiCache) : base(connectionService, apiCache)
        { }

        public async Task<List<Question>> GetQuestions(string parentId = null, CancellationToken cancellationToken = default)
        {
            // Without a parent id the plain questions path is requested; with one, e.g. "4", the
            // url becomes help/questions/?parentId=4.
            var url = HELP_QUESTIONS_URL;
            if (!string.IsNullOrEmpty(parentId))
                url += $"?parentId={parentId}";

            return await Get<List<Question>>(ApiSettings.Host + url, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);
        }

        public async Task<QuestionContent> GetQuestionContent(string questionId, CancellationToken cancellationToken)
            => await Get<QuestionContent>($"{ApiSettings.Host}{HELP_QUESTIONS_URL}{questionId}/", ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);

        public async Task<List<TopicGroup>> GetTopics(CancellationToken cancellationToken)
            => await Get<List<TopicGroup>>(ApiSettings.Host + HELP_TOPICS_URL, ApiSettings.ApiToken, null, cancellationToken, true, CACHE_NORMAL);

        /// <summary>
        /// A null query is sent as an empty one, and the text is escaped first, so "a b" goes out
        /// as a%20b.
        /// </summary>
        public async Task<HelpSearchResult> Search(string query = null, CancellationToken cancellationToken = default)
            => await Get<HelpSearchResult>($"{ApiSettings.Host}{HELP_SEARCH_URL}?query={Uri.EscapeDataString(query ?? string.Empty)}", ApiSettings.ApiToken, null, cancellationToken);

        /// <summary>
        /// The user and ticket fields go out under their JSON names; the photo, when given, as the
        /// file part "photo".
        /// </summary>
        public async Task<FeedbackResult> SendFeedback(string topicId, FeedbackUserInfo userInfo, FeedbackTicketInfo ticketInfo = null, byte[] photoFile = null, CancellationToken cancellationToken = default)
        {
            // A null topic id still sends an empty topicId part.
            var content = new MultipartFormDataContent
            {
                { new StringContent(topicId ?? string.Empty), "topicId" }
            };

            foreach (var info in new object[] { userInfo, ticketInfo })
            {
                if (info == null)
                    continue;
                // Round-tripping through JSON turns the object's serialized properties into
                // name-value pairs, so each part is named after its JSON property name.
                var fields = JsonConvert.DeserializeObject<Dictionary<string, string>>(JsonConvert.SerializeObject(info));
                foreach (var field in fields)
                    content.Add(new StringContent(field.Value ?? string.Empty), field.Key);
            }

            // The photo bytes go out as given, under the fixed file name photo.jpg.
            if (photoFile != null)
                content.Add(new ByteArrayContent(photoFile), "photo", "photo.jpg");

            return await Post<FeedbackResult>(AddApiToken(ApiSettings.Host + HELP_FEEDBACK_URL), content, null, cancellationToken);
        }
    }
}
