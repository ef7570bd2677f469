/*
 * Exposes app-wide settings as static properties, mostly backed by MAUI `Preferences` and a few
 * held only in memory. Several getters do more than read: some seed a default on first access,
 * `UserToken` ties the saved token to the API host it was stored under, and `PushToken` pushes its
 * value into `ApiSettings`. JSON-serialized objects are guarded by one lock each and turn read or
 * write failures into null or empty values. The URL and timeout properties pass values through
 * from `ApiSettings`, with tickets and shop links chosen by the in-memory `Authorized` flag.
 */
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using Norvarel.API;
using Norvarel.API.Models;
using Norvarel.Core.Models;
using Norvarel.Core.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Norvarel.Core
{
    /// <summary>
    /// Статический класс с парами ключ-значение. Аля настройки
    /// </summary>
    public static class AppSettings
    {
        #region Ключи

        /// <summary>
        /// Until something writes false under this key, `FirstRun` reads as true.
        /// </summary>
        private const string FIRST_RUN_KEY = "first_run_key";

        #endregion

        #region Ключи доступа

        /// <summary>
        /// A stored value counts as "shown" only when it equals this number. For example, a device
        /// that stored 1 under an older build reads as not shown, and so does the -1 written by
        /// setting false.
        /// </summary>
        private static readonly int onboardingVersion = 2;

        /// <summary>
        /// Set to true by `MainViewModel.ViewAppeared`; kept in memory only, so it is false again
        /// on every launch.
        /// </summary>
        public static bool AppReady { get; set; }

        /// <summary>
        /// Read and reset by `MainViewModel.TryShowAuth`, so it skips exactly one sign-in prompt.
        /// </summary>
        public static bool IgnoreFirstAuth { get; set; }

        public static bool FirstRun
        {
            get { return Preferences.Get(FIRST_RUN_KEY, true); }
            set { Preferences.Set(FIRST_RUN_KEY, value); }
        }

        public static bool OnboardingShown
        {
            get { return onboardingVersion == Preferences.Get("OnboardingShown", -1); }
            set { Preferences.Set("OnboardingShown", value ? onboardingVersion : -1); }
        }

        /// <summary>
        /// On the very first read the value is seeded to 25 days before now, so a new install
        /// behaves as if a review was asked for 25 days ago. Values are stored through
        /// `ToSettingsLong` and decoded with `FromSettingsLong`.
        /// </summary>
        public static DateTime LastReviewRequested
        {
            get
            {
                if (!Preferences.ContainsKey(nameof(LastReviewRequested)))
                {
                    Preferences.Set(nameof(LastReviewRequested), DateTime.UtcNow.AddDays(-25L).ToSettingsLong());
                }

                // The fallback here is never used once the key exists, and the block above
                // guarantees that it does.
                return Preferences.Get(nameof(LastReviewRequested), DateTime.UtcNow.ToSettingsLong()).FromSettingsLong();
            }
            set { Preferences.Set(nameof(LastReviewRequested), value.ToSettingsLong()); }
        }

        /// <summary>
        /// With nothing saved, a default is derived from the device UI culture and cached in
        /// `currentUICulture`, without being written to `Preferences`. For example "ru-RU" gives
        /// "ru" and "de-DE" gives "en". The setter stores only `value.Name`, so the getter rebuilds
        /// a new `CultureInfo` from that name on each read.
        /// </summary>
        public static CultureInfo SettingsCulture
        {
            get
            {
                var culture = Preferences.Get(nameof(SettingsCulture), string.Empty);
                // On a string this resolves to the `IEnumerable<char>` extension in
                // `SystemExtentionsMethods`, not to `string.IsNullOrEmpty`.
                if (culture.IsNullOrEmpty())
                {
                    if (currentUICulture == null)
                    {
                        if (CultureInfo.CurrentUICulture.Name.Contains("ru"))
                        {
                            currentUICulture = new CultureInfo("ru");
                        } 
                        else
                        {
                            currentUICulture = new CultureInfo("en");
                        }
                    }
                    return currentUICulture;
                }
                return new CultureInfo(culture);
            }
            set
            {
                Preferences.Set(nameof(SettingsCulture), value.Name);
            }
        }

        public static string DeviceId
        {
            get { return Preferences.Get(nameof(DeviceId), string.Empty); }
            set { Preferences.Set(nameof(DeviceId), value); }
        }

        public static string UserEmail
        {
            get { return Preferences.Get(nameof(UserEmail), string.Empty); }
            set { Preferences.Set(nameof(UserEmail), value); }
        }

        /// <summary>
        /// The token is bound to the host it was saved under: the getter hides a non-empty token
        /// whenever `LastApiHost` differs from the current `ApiSettings.ApiHost`.
        /// </summary>
        public static string UserToken
        {
            get
            {
                var userToken = Preferences.Get(nameof(UserToken), string.Empty);

                if (!string.IsNullOrEmpty(userToken))
                {
                    if (LastApiHost != API.ApiSettings.ApiHost)
                        return string.Empty;
                }

                return userToken;
            }
            set
            {
                // Recording the current host before saving keeps the getter's host check passing
                // for this token. Clearing the token with an empty string also rebinds the host.
                if (LastApiHost != API.ApiSettings.ApiHost)
                    LastApiHost = API.ApiSettings.ApiHost;

                Preferences.Set(nameof(UserToken), value);
            }
        }

        /// <summary>
        /// Stored under the key "PushTokenNew". Both the getter and the setter mirror the value
        /// into `ApiSettings.PushToken`, so merely reading it keeps the API layer in sync.
        /// </summary>
        public static string PushToken
        {
            get
            {
                var token = Preferences.Get("PushTokenNew", string.Empty);
                ApiSettings.PushToken = token;

                return token;
            }
            set
            {
                Preferences.Set("PushTokenNew", value);
                ApiSettings.PushToken = value;
            }
        }

        public static bool PushPermissionHandled
        {
            get { return Preferences.Get(nameof(PushPermissionHandled), false); }
            set { Preferences.Set(nameof(PushPermissionHandled), value); }
        }

        public static bool PushTokenEverSent
        {
            get { return Preferences.Get(nameof(PushTokenEverSent), false); }
            set { Preferences.Set(nameof(PushTokenEverSent), value); }
        }

        /// <summary>
        /// The first read writes the current `ApiSettings.ApiHost`, so on a fresh install the
        /// stored host matches and `UserToken` is not hidden.
        /// </summary>
        public static string LastApiHost
        {
            get
            {
                var lastApiHost = Preferences.Get(nameof(LastApiHost), ApiSettings.ApiHost);

                if (!Preferences.ContainsKey(nameof(LastApiHost)))
                {
                    Preferences.Set(nameof(LastApiHost), ApiSettings.ApiHost);
                }

                return lastApiHost;
            }
            set { Preferences.Set(nameof(LastApiHost), value); }
        }

        static readonly object userInfoLocker = new object();

        /// <summary>
        /// Round-trips through JSON under the lock. Unparsable stored text is swallowed and yields
        /// null. A null value is saved as the JSON text null, which reads back as null.
        /// </summary>
        internal static UserInfo UserInfo
        {
            get
            {
                lock (userInfoLocker)
                {
                    var userInfoStr = Preferences.Get(nameof(UserInfo), string.Empty);

                    try
                    {
                        var userInfo = JsonConvert.DeserializeObject<UserInfo>(userInfoStr);
                        return userInfo;
                    }
                    catch(Exception)
                    {
                    }
                    return null;
                }
            }
            set
            {
                lock (userInfoLocker)
                {
                    string userInfo = string.Empty;
                    try
                    {
                        // If serialization throws, `userInfo` stays empty and overwrites whatever
                        // was stored before.
                        userInfo = JsonConvert.SerializeObject(value);
                    }
                    catch(Exception)
                    {
                    }
                    Preferences.Set(nameof(UserInfo), userInfo);
                }
            }
        }

        /// <summary>
        /// Kept in memory only; `App.Initialize` derives it at startup from the stored token and
        /// email.
        /// </summary>
        public static bool Authorized
        {
            get { return authorized;  }
            set
            {
                authorized = value;
                
                if(authorized)
                {
                    API.ApiSettings.UserToken = UserToken;
                }
                else
                {
                    UserInfo = null;
                    // The chained assignment runs right to left, so every target, including the
                    // API-side token, receives `string.Empty`. Going through the `UserToken`
                    // setter also rewrites `LastApiHost` to the current host.
                    UserEmail = TempEmail = UserToken = TempUserToken = API.ApiSettings.UserToken = string.Empty;
                }
            }
        }

        public static AuthNavigationType AuthNavigationType { get; set; }

        /// <summary>
        /// Same JSON-under-lock pattern as `UserInfo`, stored under the key "Team".
        /// </summary>
        const string TeamKey = nameof(Team);
        static readonly object teamLocker = new object();

        /// <summary>
        /// Типа true - пользователь выбрал команду.
        /// </summary>
        public static TeamDialogItemVM Team
        {
            get
            {
                lock (teamLocker)
                {
                    var teamStr = Preferences.Get(TeamKey, string.Empty);

                    try
                    {
                        var team = JsonConvert.DeserializeObject<TeamDialogItemVM>(teamStr);
                        return team;
                    }
                    catch(Exception)
                    {
                    }
                    return null;
                }
            }
            set
            {
                lock (teamLocker)
                {
                    string team = string.Empty;
                    try
                    {
                        team = JsonConvert.SerializeObject(value);
                    }
                    catch(Exception)
                    {
                    }
                    Preferences.Set(TeamKey, team);
                }
            }
        }

        const string TeamDataKey = nameof(TeamData);
        static readonly object teamDataLocker = new object();

        /// <summary>
        /// Stored as a long and cast to and from `TeamAvailableData`. With nothing stored,
        /// `long.MaxValue` is the value that gets cast.
        /// </summary>
        public static TeamAvailableData TeamData
        {
            get
            {
                lock (teamDataLocker)
                    return (TeamAvailableData)Preferences.Get(TeamDataKey, long.MaxValue);
            }
            set
            {
                lock (teamDataLocker)
                    Preferences.Set(TeamDataKey, (long)value);
            }
        }

        const string SeenStoriesKey = nameof(SeenStories);
        static readonly object seenStoriesLocker = new object();

        /// <summary>
        /// Story ids are kept as one space-separated string. For example ["a", "b"] is stored as "a
        /// b" and read back as two entries, and an empty store reads as an empty array. An id that
        /// contains a space would therefore come back split.
        /// </summary>
        internal static IEnumerable<string> SeenStories
        {
            get
            {
                lock (seenStoriesLocker)
                {
                    var seenStories = Preferences.Get(SeenStoriesKey, string.Empty);
                    if (!string.IsNullOrEmpty(seenStories))
                    {
                        if (seenStories.Contains(' '))
                            return seenStories.Split(' ');
                        else
                            return new string[] { seenStories };
                    }
                    return Array.Empty<string>();
                }
            }
            set
            {
                lock (seenStoriesLocker)
                    Preferences.Set(SeenStoriesKey, value != null ? string.Join(" ", value) : string.Empty);
            }
        }

        /// <summary>
        /// Unlike the per-event push switches below, which default to true, this master switch
        /// defaults to false.
        /// </summary>
        public static bool PushNotifications
        {
            get { return Preferences.Get(nameof(PushNotifications), false); }
            set { Preferences.Set(nameof(PushNotifications), value); }
        }

        public static bool PushMatchBeginning
        {
            get { return Preferences.Get(nameof(PushMatchBeginning), true); }
            set { Preferences.Set(nameof(PushMatchBeginning), value); }
        }

        public static bool PushPeriodBeginning
        {
            get { return Preferences.Get(nameof(PushPeriodBeginning), true); }
            set { Preferences.Set(nameof(PushPeriodBeginning), value); }
        }

        public static bool PushPeriodEnding
        {
            get { return Preferences.Get(nameof(PushPeriodEnding), true); }
            set { Preferences.Set(nameof(PushPeriodEnding), value); }
        }

        public static bool PushMatchEnding
        {
            get { return Preferences.Get(nameof(PushMatchEnding), true); }
            set { Preferences.Set(nameof(PushMatchEnding), value); }
        }

        public static bool PushGoal
        {
            get { return Preferences.Get(nameof(PushGoal), true); }
            set { Preferences.Set(nameof(PushGoal), value); }
        }

        public static bool PushRemoving
        {
            get { return Preferences.Get(nameof(PushRemoving), true); }
            set { Preferences.Set(nameof(PushRemoving), value); }
        }

        public static bool PushPredictionTournamentStart
        {
            get { return Preferences.Get(nameof(PushPredictionTournamentStart), true); }
            set { Preferences.Set(nameof(PushPredictionTournamentStart), value); }
        }

        public static bool PushBonusBalance
        {
            get { return Preferences.Get(nameof(PushBonusBalance), true); }
            set { Preferences.Set(nameof(PushBonusBalance), value); }
        }

        public static bool PushNews
        {
            get { return Preferences.Get(nameof(PushNews), true); }
            set { Preferences.Set(nameof(PushNews), value); }
        }

        /// <summary>
        /// `App.Initialize` passes this to `ApiSettings.SetHost` before any token is read.
        /// </summary>
        public static bool IsDevHost
        {
            get { return Preferences.Get(nameof(IsDevHost), false); }
            set { Preferences.Set(nameof(IsDevHost), value); }
        }

        /// <summary>
        /// `IsMatchEventsScrolled` compares against this 14-day window.
        /// </summary>
        static readonly TimeSpan MaxLastMatchEventsScrolledPeriod = TimeSpan.FromDays(14);
        /// <summary>
        /// `DateTime.MinValue` marks "not loaded yet"; after the first read, later reads skip
        /// `Preferences`.
        /// </summary>
        static DateTime LastMatchEventsScrolledCached = DateTime.MinValue;
        private static DateTime LastMatchEventsScrolled
        {
            get
            {
                if (LastMatchEventsScrolledCached != DateTime.MinValue)
                    return LastMatchEventsScrolledCached;

                // The first read stores now, so a fresh install counts as scrolled for the
                // next 14 days.
                if (!Preferences.ContainsKey(nameof(LastMatchEventsScrolled)))
                    Preferences.Set(nameof(LastMatchEventsScrolled), DateTime.UtcNow);
                // `Preferences` stores `DateTime` directly here, unlike `LastReviewRequested`,
                // which goes through `ToSettingsLong`.
                LastMatchEventsScrolledCached = Preferences.Get(nameof(LastMatchEventsScrolled), DateTime.UtcNow);

                return LastMatchEventsScrolledCached;
            }
            set
            {
                LastMatchEventsScrolledCached = value;
                Preferences.Set(nameof(LastMatchEventsScrolled), value);
            }
        }

        /// <summary>
        /// True while the last recorded scroll is no more than 14 days old. For example, a scroll 3
        /// days ago gives true and one 15 days ago gives false.
        /// </summary>
        public static bool IsMatchEventsScrolled()
        {
            if (DateTime.UtcNow - LastMatchEventsScrolled > MaxLastMatchEventsScrolledPeriod)
                return false;

            return true;
        }

        public static void SetMatchEventsScrolled()
        {
            LastMatchEventsScrolled = DateTime.UtcNow;
        }

        /// <summary>
        /// These two are memory-only and are cleared when `Authorized` is set to false.
        /// </summary>
        public static string TempEmail { get; set; }
        public static string TempUserToken { get; set; }


        public static int RequestTimeoutInSeconds => ApiSettings.RequestTimeoutInSeconds;

        public static string Host
        {
            get { return Norvarel.API.ApiSettings.Host; }
        }

        public static string NorvarelPassUrl
        {
            get { return Norvarel.API.ApiSettings.NorvarelPassUrl; }
        }

        public static string NorvarelPassAuthMobileUrl
        {
            get { return Norvarel.API.ApiSettings.NorvarelPassAuthMobileUrl; }
        }

        /// <summary>
        /// Signed-in users get `TicketsUrl`; everyone else gets the UTM variant. `ShopUrl` below
        /// follows the same rule.
        /// </summary>
        public static string TicketsUrl
        {
            get { return Authorized ? Norvarel.API.ApiSettings.TicketsUrl : Norvarel.API.ApiSettings.TicketsUrlUTM; }
        }

        public static string ShopUrl
        {
            get { return Authorized ? Norvarel.API.ApiSettings.ShopUrl : Norvarel.API.ApiSettings.ShopUrlUTM; }
        }

        public static string MeldevoUrl
        {
            get { return Norvarel.API.ApiSettings.MeldevoUrl; }
        }

        public static string YandexMetricaApiKey => "YANDEX_METRICA_API_KEY";

        public static string GoogleAnalyticsAppId => "GOOGLE_ANALYTICS_APP_ID";

        public static string GoogleMapsApiKey => "GOOGLE_MAPS_API_KEY";

        public static string AndroidAppCenterKey => "ANDROID_APP_CENTER_KEY";

        public static string iOSAppCenterKey => "IOS_APP_CENTER_KEY";

        public static string BroadcastUrl => Norvarel.API.ApiSettings.BroadcastUrl;

        public static string iOSAppStoreLink => "http://itunes.apple.com/app/id589531048";
        public static string AndroidPlayStoreLink => "https://play.google.com/store/apps/details?id=com.norvarel";

        //Stickers
        public static string WAStickersIdentifier => "NORVAREL Hockey Club";
        public static string WAStickersIdentifier2 => "NORVAREL Hockey Club 2.0";
        public static string WAStickersIdentifier3 => "NORVAREL Hockey Club 3.0";
        public static string WAStickersIdentifier4 => "NORVAREL Hockey Club 4.0";
        public static string WAStickersIdentifier5 => "NORVAREL Hockey Club 5.0";
        public static string WAStickersName => "NORVAREL Hockey Club";
        public static string WAStickersName2 => "NORVAREL Hockey Club 2.0";
        public static string WAStickersName3 => "NORVAREL Hockey Club 3.0";
        public static string WAStickersName4 => "NORVAREL Hockey Club 4.0";
        public static string WAStickersName5 => "NORVAREL Hockey Club 5.0";
        public static string WAStickersPublisher => "NORVAREL Hockey Club";
        public static string WAStickersImageVersion => "1";
        public static string WAStickersImageVersion2 => "1";
        public static string WAStickersImageVersion3 => "1";
        public static string WAStickersImageVersion4 => "1";
        /// <summary>
        /// Only the fifth sticker set carries image version "2"; the other four use "1".
        /// </summary>
        public static string WAStickersImageVersion5 => "2";

        /// <summary>
        /// Memory-only, so it resets to 0 on each launch.
        /// </summary>
        public static int WAStickersCurrentSet { get; set; }

        #endregion

        /// <summary>
        /// Caches the device-derived default for `SettingsCulture`; it is used only while no
        /// culture is saved.
        /// </summary>
        static CultureInfo currentUICulture;
        static bool authorized;
    }
}
