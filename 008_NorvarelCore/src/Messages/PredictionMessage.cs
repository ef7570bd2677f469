/*
 * Messenger message carrying a single score prediction: the match id and the home and guest
 * scores.
 */
using MvvmCross.Plugin.Messenger;

namespace Norvarel.Core.Messages
{
    public class PredictionMessage : MvxMessage
    {
        public string MatchId { get; set; }
        public int HomeScore { get; set; }
        public int GuestsScore { get; set; }

        public PredictionMessage(object sender) : base(sender)
        {
            
        }
    }
}
