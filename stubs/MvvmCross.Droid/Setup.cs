// Replacement of MvvmCross's Android platform (not served by any registry): the setup that joins
// the app to the platform, run once by the splash screen, and the app start it runs.
using System.Reflection;
using Android.App;
using Android.OS;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android
{
    public interface IMvxAndroidCurrentTopActivity
    {
        Activity Activity { get; }
    }

    /// <summary>
    /// The activity the user sees: the last one launched.
    /// </summary>
    public class MvxAndroidCurrentTopActivity : IMvxAndroidCurrentTopActivity
    {
        public Activity Activity => Microsoft.Maui.ApplicationModel.Platform.CurrentActivity;
    }
}

namespace MvvmCross.Platforms.Android.Core
{
    /// <summary>
    /// Joins the app to the platform: services first, then the app's own Initialize, the
    /// view-model locator, navigation, the view presenter, and last the platform's own late
    /// registrations.
    /// </summary>
    public abstract class MvxAndroidSetup<TApplication> where TApplication : MvxApplication, new()
    {
        public virtual IEnumerable<Assembly> AndroidViewAssemblies => new[] { GetType().Assembly };

        protected virtual void InitializeFirstChance(IMvxIoCProvider iocProvider)
        {
        }

        protected virtual void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
        }

        protected virtual void FillTargetFactories(MvvmCross.Binding.Bindings.Target.Construction.IMvxTargetBindingFactoryRegistry registry)
        {
        }

        protected virtual MvxApplication CreateApp(IMvxIoCProvider iocProvider) => new TApplication();

        protected virtual IMvxViewModelLocator CreateDefaultViewModelLocator() => new MvxDefaultViewModelLocator();

        protected abstract IMvxAndroidViewPresenter CreateViewPresenter();

        public void Initialize()
        {
            var ioc = Mvx.IoCProvider;
            ioc.RegisterSingleton<IMvxAndroidCurrentTopActivity>(new MvxAndroidCurrentTopActivity());
            InitializeFirstChance(ioc);
            FillTargetFactories(new MvvmCross.Binding.Bindings.Target.Construction.MvxTargetBindingFactoryRegistry());

            var app = CreateApp(ioc);
            ioc.RegisterSingleton(app);
            app.Initialize();

            var locator = CreateDefaultViewModelLocator();
            ioc.RegisterSingleton(locator);
            ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService(locator));

            var presenter = CreateViewPresenter();
            ioc.RegisterSingleton<IMvxViewPresenter>(presenter);
            ioc.RegisterSingleton(presenter);

            InitializeLastChance(ioc);
        }
    }

    /// <summary>
    /// Runs the registered setup once per process.
    /// </summary>
    public static class MvxAndroidSetupSingleton
    {
        private static Type _setupType;
        private static Task _initialized;

        public static void RegisterSetupType(Type setupType) => _setupType = setupType;

        public static Task EnsureInitialized(Assembly fallback)
        {
            lock (typeof(MvxAndroidSetupSingleton))
            {
                if (_initialized == null)
                {
                    var type = _setupType ?? fallback.GetTypes().First(t => t.Name == "Setup");
                    var setup = Activator.CreateInstance(type);
                    type.GetMethod("Initialize")!.Invoke(setup, null);
                    _initialized = Mvx.IoCProvider.Resolve<IMvxAppStart>().StartAsync();
                }
                return _initialized;
            }
        }

        /// <summary>
        /// Forgets the setup that ran, so a new process-like start can run it again.
        /// </summary>
        public static void Reset()
        {
            _initialized = null;
            Mvx.IoCProvider = new MvxIoCProvider();
        }
    }
}

namespace MvvmCross.Platforms.Android.Views
{
    using MvvmCross.Platforms.Android.Core;

    /// <summary>
    /// The first screen: runs the setup once, then the app start.
    /// </summary>
    public class MvxSplashScreenActivity : Activity
    {
        public Task Started { get; private set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Started = MvxAndroidSetupSingleton.EnsureInitialized(GetType().Assembly);
        }
    }

    public class MvxAndroidApplication<TMvxAndroidSetup, TApplication> : Application
        where TMvxAndroidSetup : MvxAndroidSetup<TApplication>, new()
        where TApplication : MvxApplication, new()
    {
        public MvxAndroidApplication()
        {
            MvxAndroidSetupSingleton.RegisterSetupType(typeof(TMvxAndroidSetup));
        }

        public MvxAndroidApplication(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : this()
        {
        }
    }
}
