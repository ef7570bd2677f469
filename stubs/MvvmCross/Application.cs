// Replacement of MvvmCross (not served by any registry): the application object and its start.
using Microsoft.Extensions.Logging;

namespace MvvmCross.ViewModels
{
    public interface IMvxAppStart
    {
        Type ViewModelType { get; }

        Task StartAsync();
    }

    /// <summary>
    /// Starting opens the app's first view model.
    /// </summary>
    public class MvxAppStart<TViewModel> : IMvxAppStart
    {
        public Type ViewModelType => typeof(TViewModel);

        public Task StartAsync() => Mvx.IoCProvider.Resolve<Navigation.IMvxNavigationService>().Navigate(ViewModelType);
    }

    public abstract class MvxApplication
    {
        public virtual void Initialize()
        {
        }

        protected void RegisterAppStart<TViewModel>()
        {
            Mvx.IoCProvider.RegisterSingleton<IMvxAppStart>(new MvxAppStart<TViewModel>());
        }
    }
}

namespace MvvmCross.Logging
{
    public static class MvxLogHost
    {
        /// <summary>
        /// The logger registered in the container, if any.
        /// </summary>
        public static ILogger Default => Mvx.IoCProvider.CanResolve<ILogger>() ? Mvx.IoCProvider.Resolve<ILogger>() : null;
    }
}
