/*
 * Holds five string keys that differ only in their version segment, kept in a static array in the
 * order shown.
 */
namespace Norvarel.Core.Models.YandexMetricaConstants
{
    public static class NorvarelHockeyClub
    {
        public static string[] Download = new string[] {
            "norvarel.hockey.club.download",
            "norvarel.hockey.club.2.0.download",
            "norvarel.hockey.club.3.0.download",
            "norvarel.hockey.club.4.0.download",
            "norvarel.hockey.club.5.0.download"
        };
    }
}
