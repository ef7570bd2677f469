// Replacement of MvvmCross (not served by any registry): navigation and the view presenter it
// hands each request to.
using MvvmCross.Navigation.EventArguments;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Navigation.EventArguments
{
    public interface IMvxNavigateEventArgs
    {
        IMvxViewModel ViewModel { get; }
    }

    public class MvxNavigateEventArgs : IMvxNavigateEventArgs
    {
        public IMvxViewModel ViewModel { get; set; }
    }
}

namespace MvvmCross.ViewModels
{
    public class MvxViewModelRequest
    {
        public Type ViewModelType { get; set; }
        public IMvxViewModel ViewModelInstance { get; set; }
        public IMvxBundle PresentationValues { get; set; }
    }
}

namespace MvvmCross.Views
{
    /// <summary>
    /// A view that shows a view model.
    /// </summary>
    public interface IMvxView
    {
        IMvxViewModel ViewModel { get; set; }
    }

    /// <summary>
    /// Shows and closes the views of view models; the platform registers one.
    /// </summary>
    public interface IMvxViewPresenter
    {
        Task<bool> Show(MvxViewModelRequest request);
        Task<bool> Close(IMvxViewModel viewModel);
    }
}

namespace MvvmCross.Navigation
{
    public interface IMvxNavigationCache
    {
    }

    public interface IMvxNavigationService
    {
        Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel;
        Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel<TParameter>;
        Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null);
        Task<bool> Navigate(string path, IMvxBundle presentationBundle = null);
        Task<bool> Close(IMvxViewModel viewModel);
    }

    /// <summary>
    /// Builds the view model with the locator (IoC construction, Init, Prepare), starts its
    /// Initialize, hands the request to the registered presenter and returns once Initialize has
    /// run. Paths are resolved by the Routes registered for them.
    /// </summary>
    public class MvxNavigationService : IMvxNavigationService
    {
        private readonly IMvxViewModelLocator _locator;

        /// <summary>
        /// Turns a path into a view-model type and the bundle it is opened with, or null.
        /// </summary>
        public Func<string, (Type ViewModelType, IDictionary<string, string> Parameters)?> Routes { get; set; }

        public MvxNavigationService(IMvxViewModelLocator locator)
        {
            _locator = locator;
        }

        public MvxNavigationService(IMvxNavigationCache navigationCache, IMvxViewModelLoader viewModelLoader) : this(new MvxDefaultViewModelLocator())
        {
        }

        public Task<bool> Navigate<TViewModel>(IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel
            => Navigate(typeof(TViewModel), presentationBundle);

        public Task<bool> Navigate(Type viewModelType, IMvxBundle presentationBundle = null)
            => Show(_locator.Load(viewModelType, presentationBundle, null), presentationBundle);

        public Task<bool> Navigate<TViewModel, TParameter>(TParameter param, IMvxBundle presentationBundle = null) where TViewModel : IMvxViewModel<TParameter>
            => Show(_locator.Load(typeof(TViewModel), param, presentationBundle, null), presentationBundle);

        public Task<bool> Navigate(string path, IMvxBundle presentationBundle = null)
        {
            var route = Routes?.Invoke(path);
            if (route == null)
                return Task.FromResult(false);
            return Navigate(route.Value.ViewModelType, new MvxBundle(route.Value.Parameters));
        }

        public async Task<bool> Close(IMvxViewModel viewModel)
        {
            var presenter = Presenter;
            var closed = presenter == null || await presenter.Close(viewModel);
            if (closed)
                viewModel.ViewDestroy(true);
            return closed;
        }

        private static IMvxViewPresenter Presenter
            => Mvx.IoCProvider.CanResolve<IMvxViewPresenter>() ? Mvx.IoCProvider.Resolve<IMvxViewPresenter>() : null;

        private async Task<bool> Show(IMvxViewModel viewModel, IMvxBundle presentationBundle)
        {
            viewModel.InitializeTask = viewModel.Initialize();
            var shown = Presenter == null || await Presenter.Show(new MvxViewModelRequest
            {
                ViewModelType = viewModel.GetType(),
                ViewModelInstance = viewModel,
                PresentationValues = presentationBundle
            });
            await viewModel.InitializeTask;
            return shown;
        }
    }
}
