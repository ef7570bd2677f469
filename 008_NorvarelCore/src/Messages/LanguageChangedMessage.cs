using MvvmCross.Plugin.Messenger;

namespace Norvarel.Core.Messages
{
    /* Общее сообшение, вызывается сразу после метода ChangeLanguage */
    public class LanguageChangedMessage : MvxMessage
    {
        /// <summary>
        /// Carries no language; receivers read the current culture themselves.
        /// </summary>
        public LanguageChangedMessage(object sender) : base(sender)
        {
        }
    }
}
