/*
 * Holds the addresses and tokens the API services read, and registers those services with the
 * MvvmCross IoC container when the application initializes. ApiSettings is shared static state:
 * the main host is fixed when the type is first used, while UserToken and PushToken are writable
 * properties any caller can change. App.Initialize puts one ApiCache instance in the container and
 * maps each service interface to its implementation. Services then get their dependencies through
 * constructor injection, as BannersService shows.
 */
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using Norvarel.API.Services;
using Norvarel.API.Services.ApiCache;
using Norvarel.API.Services.Implementation;

namespace Norvarel.API
{
    public static class ApiSettings
    {
        private const string MAIN_HOST = "https://www.hockeyclub.example/json/";
        private const string DEV_HOST = "https://site.dev.hockeyclub.example/json/";

        /// <summary>
        /// Readonly and set from MAIN_HOST, or from the NORVAREL_API_HOST environment variable when
        /// it is set, so Host and ApiHost always return the same address. Endpoint paths are
        /// appended directly, so the value must end with a slash.
        /// </summary>
        private static readonly string _host = Environment.GetEnvironmentVariable("NORVAREL_API_HOST") ?? MAIN_HOST;

		/// <summary>
		/// Read-only and fixed at 60, so callers get the same timeout on every read.
		/// </summary>
		public static int RequestTimeoutInSeconds => 60;		

		public static string Host => _host;

		internal static string ApiToken => "YOUR_API_TOKEN";

        public static string ApiHost => _host;

        public static void SetHost(bool dev = false)
        {
        }

        /// <summary>
        /// Both tokens start as null and change only when a caller assigns them, so readers must
        /// allow for an unset value.
        /// </summary>
        public static string UserToken { get; set; }
        public static string PushToken { get; set; }

        public static string NorvarelPassUrl => "https://pass.hockeyclub.example/";
		/// <summary>
		/// The address ends in "auth_domain=", so callers append the domain value directly with no
		/// separator.
		/// </summary>
		public static string NorvarelPassAuthMobileUrl => "https://pass.hockeyclub.example/auth/mobile/?auth_domain=";
		public static string TicketsUrl => "https://tickets.hockeyclub.example";
        /// <summary>
        /// Same address as TicketsUrl plus tracking query parameters; ShopUrlUTM follows the same
        /// pattern for ShopUrl.
        /// </summary>
        public static string TicketsUrlUTM => "https://tickets.hockeyclub.example?utm_source=appmobile&utm_medium=menuitem&utm_campaign=ticketsAppMobile";
		public static string ShopUrl => "https://shop.hockeyclub.example";
		public static string ShopUrlUTM => "https://shop.hockeyclub.example?utm_source=appmobile&utm_medium=menuitem&utm_campaign=shopAppMobile";
		/// <summary>
		/// Unlike _host, this reads the environment variable on every access, so a change to
		/// NORVAREL_LIGHTSHOW_HOST while running takes effect on the next read.
		/// </summary>
		public static string LightShowHost => Environment.GetEnvironmentVariable("NORVAREL_LIGHTSHOW_HOST") ?? "http://lightshow.appvendor.example/";
		public static string MeldevoUrl => "https://appvendor.example/";
		public static string BroadcastUrl => "https://www.hockeyclub.example/media/online/";
	}

    public class App : MvxApplication
    {
        public override void Initialize()
        {
            // Registered as a single instance, so every service that takes IApiCache in its
            // constructor shares this one cache object.
            Mvx.IoCProvider.RegisterSingleton<IApiCache>(new ApiCache());
            
            // RegisterType makes the container build a new BannersService on each resolve,
            // injecting the shared cache and a connection service. The registrations below follow
            // the same pattern.
            Mvx.IoCProvider.RegisterType<IBannersService, BannersService>();
            
			Mvx.IoCProvider.RegisterType<IChampionshipService, ChampionshipService>();
			
			Mvx.IoCProvider.RegisterType<INewsService, NewsService>();

            Mvx.IoCProvider.RegisterType<IPhotosService, PhotosService>();
			Mvx.IoCProvider.RegisterType<IVideosService, VideosService>();

			Mvx.IoCProvider.RegisterType<ISponsorsService, SponsorsService>();

            Mvx.IoCProvider.RegisterType<ITeamService, TeamService>();
            Mvx.IoCProvider.RegisterType<IMediaService, MediaService>();
            Mvx.IoCProvider.RegisterType<IMatchService, MatchService>();
            Mvx.IoCProvider.RegisterType<IClubService, ClubService>();

            Mvx.IoCProvider.RegisterType<IContactsService, ContactsService>();

            Mvx.IoCProvider.RegisterType<IHelpService, HelpService>();

            Mvx.IoCProvider.RegisterType<ILightShowService, LightShowService>();

            //user
            Mvx.IoCProvider.RegisterType<IUserService, UserService>();
			Mvx.IoCProvider.RegisterType<IOrderService, OrderService>();
			Mvx.IoCProvider.RegisterType<ITicketService, TicketService>();
			Mvx.IoCProvider.RegisterType<IPredictionService, PredictionService>();
			Mvx.IoCProvider.RegisterType<IBonusService, BonusService>();

            //shop
            Mvx.IoCProvider.RegisterType<IShopService, ShopService>();

            //location
			Mvx.IoCProvider.RegisterType<ILocationService, LocationService>();

			//push
			Mvx.IoCProvider.RegisterType<IPushService, PushService>();

            //main
            Mvx.IoCProvider.RegisterType<IMainService, MainService>();

            Mvx.IoCProvider.RegisterType<IPlayersService, PlayersService>();

			//subscription and actions
			Mvx.IoCProvider.RegisterType<ISubscriptionService, SubscriptionService>();
		}
    }
}
