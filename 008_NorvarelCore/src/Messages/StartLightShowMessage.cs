/*
 * Messenger message with no payload, only its sender, used to signal that a light show should
 * start.
 */
using MvvmCross.Plugin.Messenger;
using Norvarel.API.Models;

namespace Norvarel.Core.Messages
{
    public class StartLightShowMessage : MvxMessage
    {
        public StartLightShowMessage(object sender) : base(sender)
        {
        }
    }
}
