/*
 * Turns one statistic entry of a player into display values. Point totals are formatted with an
 * explicit sign, and the goalkeeper flag chooses what the Extra column shows.
 */
using System.Globalization;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels.Prediction.Items
{
    [Preserve(AllMembers = true)]
    public class PredictionPlayerStatisticItemVM
    {
        public string Abbreviation { get; set; }
        public string LogoUrl { get; set; }
        public int Goals { get; set; }
        public int Assists { get; set; }
        public string Points { get; set; }
        public int Shutouts { get; set; }
        public string Extra { get; set; }
        public string FantasyPoints { get; set; }

        public PredictionPlayerStatisticItemVM(PredictionPlayerStatistic model, bool shutouts)
        {
            Abbreviation = model.Abbreviation;
            LogoUrl = model.LogoUrl;
            Goals = model.Goals;
            Assists = model.Assists;
            Points = string.Format("{0:+#;-#;0}", model.Points);
            Shutouts = model.Shutout;
            // With the flag set, Extra shows the plain shutout count, for example "2". Otherwise
            // it shows the PM value with a sign, for example "+4", "-1" or "0".
            Extra = shutouts ? model.Shutout.ToString(CultureInfo.InvariantCulture) : string.Format("{0:+#;-#;0}", model.PM);
            FantasyPoints = string.Format("{0:+#;-#;0}", model.FantasyPoints);
        }
    }
}
