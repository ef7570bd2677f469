using Norvarel.API.Models;
using Norvarel.API.Services.ApiCache;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Norvarel.API.Services
{
    /// <summary>
    /// Сервис работы с секцией "Help"
    /// </summary>
    public interface IHelpService
    {
        /// <summary>
        /// Gets the questions.
        /// </summary>
        /// <returns>The questions async.</returns>
        /// <param name="parentId">Parent identifier.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<Question>> GetQuestions(string parentId = null, CancellationToken cancellationToken = default!);

        /// <summary>
        /// Gets the question content.
        /// </summary>
        /// <returns>The question content async.</returns>
        /// <param name="questionId">Question identifier.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<QuestionContent> GetQuestionContent(string questionId, CancellationToken cancellationToken);

        /// <summary>
        /// Gets the topics.
        /// </summary>
        /// <returns>The topics async.</returns>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<List<TopicGroup>> GetTopics(CancellationToken cancellationToken);

        /// <summary>
        /// Search questions by specified query.
        /// </summary>
        /// <param name="query">Query.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<HelpSearchResult> Search(string query = null, CancellationToken cancellationToken = default!);

        /// <summary>
        /// Sends the feedback
        /// </summary>
        /// <returns>The feedback async.</returns>
        /// <param name="topicId">Topic identifier</param>
        /// <param name="userInfo">User information</param>
        /// <param name="ticketInfo">Ticket information</param>
        /// <param name="photoFile">Photo file</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        Task<FeedbackResult> SendFeedback(string topicId,
                                          FeedbackUserInfo userInfo,
                                          FeedbackTicketInfo ticketInfo = null,
                                          byte[] photoFile = null,
                                          CancellationToken cancellationToken = default!);
    }
}
