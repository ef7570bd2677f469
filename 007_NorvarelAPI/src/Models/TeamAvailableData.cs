/*
 * Bit flags naming app sections and subsections, each a distinct power of two in a 64-bit value,
 * so one number can list every section a team has enabled. StringEnumConverter maps each member to
 * a path-like text such as home/banners, and because the enum is marked Flags, a combined value is
 * written as its member texts joined with commas. Many members have an alias of equal value, and
 * an alias tests the same bit as its member.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Norvarel.API.Services.ApiCache;
using System;
using System.Runtime.Serialization;

namespace Norvarel.API.Models
{
    [Flags]
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TeamAvailableData : ulong
    {
        /// <summary>
        /// Nothing is zero and holds no bit, so (value &amp; Nothing) != 0 is always false; only
        /// value == Nothing detects an empty set.
        /// </summary>
        [EnumMember(Value = "nothing")]
        Nothing = 0UL,

        [EnumMember(Value = "home")]
        Home = 1UL,
        /// <summary>
        /// Example: Home | HomeBanners | HomeMatches is 1 + 2 + 4 = 7, and (7 &amp; HomePhoto) is 0
        /// because HomePhoto is 16.
        /// </summary>
        [EnumMember(Value = "home/banners")]
        HomeBanners = 1UL << 1,
        [EnumMember(Value = "home/matches")]
        HomeMatches = 1UL << 2,
        [EnumMember(Value = "home/championship")]
        HomeChampionship = 1UL << 3,
        [EnumMember(Value = "home/photo")]
        HomePhoto = 1UL << 4,
        [EnumMember(Value = "home/video")]
        HomeVideo = 1UL << 5,
        [EnumMember(Value = "home/players")]
        HomePlayers = 1UL << 6,
        [EnumMember(Value = "home/gdrive")]
        HomeGDrive = 1UL << 7,
        [EnumMember(Value = "home/stats")]
        HomeStatistics = 1UL << 8,

        /// <summary>
        /// News is bit 9 (512), so Home | News is 513.
        /// </summary>
        [EnumMember(Value = "news")]
        News = 1UL << 9,

        [EnumMember(Value = "championship")]
        Championship = 1UL << 10,
        /// <summary>
        /// TeamMatches refers forward to Team, which C# allows in an enum; its value is Team's bit
        /// 15 (32768), not a championship bit.
        /// </summary>
        TeamMatches = Team,
        [EnumMember(Value = "championship/matches")]
        ChampionshipMatches = 1UL << 11,
        ChampionshipGames = ChampionshipMatches,
        [EnumMember(Value = "championship/table")]
        ChampionshipTable = 1UL << 12,
        [EnumMember(Value = "championship/stats")]
        ChampionshipStatistics = 1UL << 13,
        ChampionshipStats = ChampionshipStatistics,
        [EnumMember(Value = "championship/playoff")]
        ChampionshipPlayOff = 1UL << 14,

        /// <summary>
        /// A parent flag such as Team is a separate bit from its children, so setting TeamPlayers
        /// (65536) does not set Team (32768).
        /// </summary>
        [EnumMember(Value = "team")]
        Team = 1UL << 15,
        [EnumMember(Value = "team/players")]
        TeamPlayers = 1UL << 16,
        ShowPlayers = TeamPlayers,
        [EnumMember(Value = "team/coaches")]
        TeamCoaches = 1UL << 17,
        ShowCoaches = TeamCoaches,
        [EnumMember(Value = "team/personal")]
        TeamPersonal = 1UL << 18,
        ShowSupport = TeamPersonal,
        [EnumMember(Value = "team/player/info")]
        TeamPlayerInformation = 1UL << 19,
        PlayerInformation = TeamPlayerInformation,
        [EnumMember(Value = "team/player/about")]
        TeamPlayerAbout = 1UL << 20,
        PlayerBio = TeamPlayerAbout,
        [EnumMember(Value = "team/player/achievements")]
        TeamPlayerAchievements = 1UL << 21,
        PlayerAchievement = TeamPlayerAchievements,
        [EnumMember(Value = "team/player/stats")]
        TeamPlayerStatistics = 1UL << 22,
        PlayerStatistic = TeamPlayerStatistics,
        [EnumMember(Value = "team/player/news")]
        TeamPlayerNews = 1UL << 23,
        PlayerNews = TeamPlayerNews,
        [EnumMember(Value = "team/player/photo")]
        TeamPlayerPhoto = 1UL << 24,
        PlayerPhoto = TeamPlayerPhoto,
        [EnumMember(Value = "team/player/video")]
        TeamPlayerVideo = 1UL << 25,
        PlayerVideo = TeamPlayerVideo,

        [EnumMember(Value = "club")]
        Club = 1UL << 26,
        [EnumMember(Value = "club/history")]
        ClubHistory = 1UL << 27,
        [EnumMember(Value = "club/achievements")]
        ClubAchievements = 1UL << 28,
        [EnumMember(Value = "club/heads")]
        ClubHeads = 1UL << 29,

        [EnumMember(Value = "media")]
        Media = 1UL << 30,
        /// <summary>
        /// MediaPhoto is 2147483648, above int.MaxValue, so it fits only because the underlying
        /// type is ulong.
        /// </summary>
        [EnumMember(Value = "media/photo")]
        MediaPhoto = 1UL << 31,
        ContentPhotos = MediaPhoto,
        /// <summary>
        /// MediaSKATV is 1UL &lt;&lt; 32 = 4294967296; with an int 1, the shift count would be
        /// masked to 5 bits and 1 &lt;&lt; 32 would give 1, the same value as Home.
        /// </summary>
        [EnumMember(Value = "media/skatv")]
        MediaSKATV = 1UL << 32,
        YatubeVideos = MediaSKATV,
        [EnumMember(Value = "media/instagram")]
        MediaInstagram = 1UL << 33,
        ContentInstagram = MediaInstagram,
        [EnumMember(Value = "media/broadcasts")]
        MediaBroadcasts = 1UL << 34,
        Broadcasts = MediaBroadcasts,

        [EnumMember(Value = "prediction")]
        Prediction = 1UL << 35,
        PredictionTournament = Prediction,

        [EnumMember(Value = "contacts")]
        Contacts = 1UL << 36,
        [EnumMember(Value = "contacts/addresses")]
        ContactsAddresses = 1UL << 37,
        ShopAddresses = ContactsAddresses,

        [EnumMember(Value = "lightshow")]
        LightShow = 1UL << 38,

        [EnumMember(Value = "help")]
        Help = 1UL << 39,

        [EnumMember(Value = "settings")]
        Settings = 1UL << 40,
        [EnumMember(Value = "settings/language")]
        SettingsLanguage = 1UL << 41,
        [EnumMember(Value = "settings/push")]
        SettingsPush = 1UL << 42,

        /// <summary>
        /// The profile group takes bits 43 to 49; aliases such as City_skapass test the same bit as
        /// ProfileNORVARELPass.
        /// </summary>
        [EnumMember(Value = "profile")]
        Profile = 1UL << 43,
        [EnumMember(Value = "profile/skapass")]
        ProfileNORVARELPass = 1UL << 44,
        City_skapass = ProfileNORVARELPass,
        [EnumMember(Value = "profile/purchases")]
        ProfilePurchases = 1UL << 45,
        City_tickets = ProfilePurchases,
        [EnumMember(Value = "profile/tickets")]
        ProfileTickets = 1UL << 46,
        Global_tickets_transfer = ProfileTickets,
        [EnumMember(Value = "profile/bonus")]
        ProfileBonus = 1UL << 47,
        Global_bonus = ProfileBonus,
        [EnumMember(Value = "profile/loyalty")]
        ProfileLoyalty = 1UL << 48,
        Global_loyalty = ProfileLoyalty,
        [EnumMember(Value = "profile/settings")]
        ProfileSettings = 1UL << 49,
        Global_settings = ProfileSettings,

        [EnumMember(Value = "match/info")]
        MatchInfo = 1UL << 50,
        [EnumMember(Value = "match/leaders")]
        MatchLeaders = 1UL << 51,
        [EnumMember(Value = "match/media")]
        MatchMedia = 1UL << 52,
        [EnumMember(Value = "match/news")]
        MatchNews = 1UL << 53,
        [EnumMember(Value = "match/roster")]
        MatchRoster = 1UL << 54,
        [EnumMember(Value = "match/series")]
        MatchSeries = 1UL << 55,
        [EnumMember(Value = "match/statistics")]
        MatchStatistics = 1UL << 56,
        [EnumMember(Value = "match/table")]
        MatchTable = 1UL << 57,
        [EnumMember(Value = "match/vote")]
        MatchVote = 1UL << 58,
        /// <summary>
        /// MatchEvents at bit 59 is the highest defined flag, so bits 60 to 63 are free for new
        /// sections.
        /// </summary>
        [EnumMember(Value = "match/events")]
        MatchEvents = 1UL << 59,

        /// <summary>
        /// All is long.MaxValue, 2^63 - 1, which sets bits 0 to 62 and so includes every defined
        /// flag; for example, (All &amp; MatchEvents) != 0 holds.
        /// </summary>
        [EnumMember(Value = "all")]
        All = long.MaxValue
    }
}
