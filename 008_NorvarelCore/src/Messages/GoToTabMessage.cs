/*
 * Messenger message asking for a tab switch: the target TabType, an animation flag that defaults
 * to true, and an optional parameter dictionary.
 */
using MvvmCross.Plugin.Messenger;
using Norvarel.Core.Models;
using System.Collections.Generic;

namespace Norvarel.Core.Messages
{
    public class GoToTabMessage : MvxMessage
    {
        /// <summary>
        /// String constants usable as keys or values in Parameters; this class itself never reads
        /// them.
        /// </summary>
        public const string Tab = "tab";
        public const string Table = "table";
        public const string PlayOff = "playoff";
        public const string SignIn = "signin";
        public const string Menu = "menu";
        public const string Prediction = "prediction";
        public const string Settings = "settings";
        public const string Bonus = "bonus";
        public const string Id = "id";
        public bool Animated { get; set; } = true;
        public TabType TabType { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null unless the sender assigns it.
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; }


        public GoToTabMessage(object sender) : base(sender)
        {
        }
    }
}
