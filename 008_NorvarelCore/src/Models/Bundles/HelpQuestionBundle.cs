/*
 * Carries a help question's id and title as strings, keyed by their property names, along with the
 * navigation type.
 */
using System.Collections.Generic;

namespace Norvarel.Core.Models.Bundles
{
    public class HelpQuestionBundle : BaseBundle
    {
        public HelpQuestionBundle() : base()
        {

        }

        /// <summary>
        /// A null questionId or title is stored as a null value, since the dictionary only requires
        /// its keys to be non-null.
        /// </summary>
        public HelpQuestionBundle(NavigationType navigationType,
                                  string questionId,
                                  string title) : base(navigationType, new Dictionary<string, string>()
                                  {
                                      { nameof(QuestionId), questionId},
                                      { nameof(Title), title },
                                  })
        {

        }

        public string QuestionId { get; set; }
        public string Title { get; set; }
    }
}
