/*
 * Messenger message carrying a list of prediction player view models; Players stays null until the
 * sender sets it.
 */
using System.Collections.Generic;
using MvvmCross.Plugin.Messenger;
using Norvarel.Core.ViewModels.Prediction.Items;

namespace Norvarel.Core.Messages
{
    public class PredictionTeamMessage : MvxMessage
    {
        public List<PredictionPlayerItemVM> Players { get; set; }

        public PredictionTeamMessage(object sender) : base(sender)
        {
            
        }
    }
}
