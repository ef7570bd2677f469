/*
 * Messenger message carrying a city name, which the sender sets through City after construction.
 */
using MvvmCross.Plugin.Messenger;

namespace Norvarel.Core.Messages
{
    public class CityMessage : MvxMessage
    {
        public string City { get; set; } 

        public CityMessage(object sender) : base(sender)
        {
        }
    }
}
