/*
 * Messenger message with no payload beyond its sender, used to signal an authorization event.
 */
using MvvmCross.Plugin.Messenger;

namespace Norvarel.Core.Messages
{
    public class AuthorizationMessage : MvxMessage
    {
        public AuthorizationMessage(object sender) : base(sender)
        {
        }
    }
}
