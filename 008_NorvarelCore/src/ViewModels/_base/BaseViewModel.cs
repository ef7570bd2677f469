/*
 * Shared base for the app's view models: a main-thread Loading flag, a title, services resolved on
 * demand, navigation helpers and central error handling. Subclasses catch exceptions from service
 * calls and pass them to OnConnectionException or OnException, which decide what to alert and what
 * to log. OnUnbindCTS supplies the cancellation token for requests, and Unbind cancels it when the
 * view model is torn down.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ConnectionBase.Exceptions;
using Norvarel.API.Services.ApiCache;
using Norvarel.Core.Extensions;
using Norvarel.Core.Models;
using Norvarel.Core.Resources;
using Norvarel.Core.Services;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Microsoft.Extensions.Logging;
using Norvarel.API.Models;

namespace Norvarel.Core.ViewModels._base
{
    public interface IBaseViewModel : IMvxViewModel
    {
        bool Loading { get; set; }

        string Title { get; set; }
    }

    public abstract class BaseViewModel : MvxViewModel, IBaseViewModel
    {
        #region - Fields -
        #endregion




        #region - Properties -

        /// <summary>
        /// After Unbind this is null, so derived code must not read its Token once unbound.
        /// </summary>
        public CancellationTokenSource OnUnbindCTS { get; protected set; }
            = new CancellationTokenSource();

        bool _loading;

        public virtual bool Loading
        {
            get => _loading;
            set
            {
                // The change is posted to the main thread, so background tasks may set Loading
                // directly.
                InvokeOnMainThread(
                    () =>
                    {
                        SetProperty(ref _loading, value);
                    });
            }
        }

        DataLoadingStatus _dataLoadingStatus;

        public DataLoadingStatus DataLoadingStatus
        {
            get => _dataLoadingStatus;
            set => SetProperty(ref _dataLoadingStatus, value);
        }

        string _title;

        public virtual string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        /// <summary>
        /// Each of these services is resolved from the IoC container on every access rather than
        /// stored.
        /// </summary>
        protected IYandexMetricaService YandexMetrica => Mvx.IoCProvider.Resolve<IYandexMetricaService>();

        protected IUserDialogs UserDialogs => Mvx.IoCProvider.Resolve<IUserDialogs>();

        protected IMvxMessenger Messenger => Mvx.IoCProvider.Resolve<IMvxMessenger>();

        protected IMvxNavigationService NavigationService => Mvx.IoCProvider.Resolve<IMvxNavigationService>();
        #endregion




        #region - Methods -

        protected static void SetSelectedItem(
            Items.ISelectableItemVM selectedItem,
            System.Collections.Generic.IEnumerable<Items.ISelectableItemVM> itemsSource)
        {
            // Items are compared by reference and null entries are skipped. A null selectedItem
            // clears every selection.
            foreach (Items.ISelectableItemVM item in itemsSource)
                if (item != null)
                    item.Selected = item == selectedItem;
        }

        protected virtual void OnConnectionException(ConnectionException exception)
        {
            // Returns silently, with no alert and no log, for a missing exception or result, a
            // cancelled request, a timeout or a 403 response.
            if (exception == null)
                return;

            if (exception.Result == null || exception.Result.RequestCanceled)
                return;

            var result = exception.Result;

            if (result.ResponseCode == System.Net.HttpStatusCode.RequestTimeout)
                return;

            if (result.ResponseCode == System.Net.HttpStatusCode.Forbidden)
                return;

            // The error body is read as JSON shaped like ErrorModel, and Message is preferred over
            // ErrorMessage. If parsing fails or yields null, the catch swallows it and no alert
            // appears, but logging below still runs.
            try
            {
                var responseError = JsonConvert.DeserializeObject<ErrorModel>(result.Error);

                UserDialogs.Alert(responseError.Message ?? responseError.ErrorMessage);
            }
            catch
            {
            }
            // Logs at Error level, with the full message chain and stack trace, only when an
            // ILogger is registered.
            if (Mvx.IoCProvider.CanResolve<Microsoft.Extensions.Logging.ILogger>())
                MvxLogHost.Default?.Log(
                    Microsoft.Extensions.Logging.LogLevel.Error,
                    GetType().FullName,
                    exception.BuildAllMessagesAndStackTrace());
        }

        /// <summary>
        /// Unlike OnConnectionException, this shows nothing to the user and logs at Trace level
        /// only.
        /// </summary>
        protected virtual void OnException(Exception exception)
        {
            if (exception == null)
                return;

            if (Mvx.IoCProvider.CanResolve<Microsoft.Extensions.Logging.ILogger>())
                MvxLogHost.Default?.Log(
                    Microsoft.Extensions.Logging.LogLevel.Trace,
                    GetType().FullName,
                    exception.BuildAllMessagesAndStackTrace());
        }

        protected virtual Task<bool> Navigate<TViewModel>()
            where TViewModel : IMvxViewModel
        {
            return NavigationService.Navigate<TViewModel>();
        }

        protected virtual Task<bool> Navigate<TViewModel, TParameter>(TParameter parameter)
            where TViewModel : IMvxViewModel<TParameter>
        {
            return NavigationService.Navigate<TViewModel, TParameter>(parameter);
        }

        protected virtual Task<bool> Close(IMvxViewModel viewModel)
        {
            return NavigationService.Close(viewModel);
        }

        #region - Lifecycle -

        /// <summary>
        /// Only a non-empty Data dictionary reaches InitFromDeeplink. A null bundle or empty data
        /// initialises normally.
        /// </summary>
        protected override void InitFromBundle(IMvxBundle parameters)
        {
            base.InitFromBundle(parameters);

            if (parameters != null)
            {
                if (parameters.Data?.Count > 0)
                    InitFromDeeplink(parameters.Data);
            }
        }

        /// <summary>
        /// Does nothing by default. Override it to read deep-link key/value pairs.
        /// </summary>
        protected virtual void InitFromDeeplink(System.Collections.Generic.IDictionary<string, string> data)
        {
        }

        /// <summary>
        /// True when the bundle carries deep-link data, which InitFromBundle hands to
        /// InitFromDeeplink; no view model is built here.
        /// </summary>
        public static bool TryLoadFromBundle(System.Collections.Generic.Dictionary<string, string> bundle, out IMvxViewModel viewModel)
        {
            viewModel = null;
            return bundle?.Count > 0;
        }
        #endregion

        /// <summary>
        /// Also raises a change for the name plus ".Count" on the main thread every time, even when
        /// SetProperty reports no change.
        /// </summary>
        protected virtual bool SetPropertyWithCount<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
            where T : ICollection
        {
            var changed = SetProperty(ref storage, value, propertyName);

            InvokeOnMainThread(() =>
            {
                RaisePropertyChanged(propertyName + ".Count");
            });

            return changed;
        }

        /// <summary>
        /// Cancels requests given OnUnbindCTS.Token, disposes the source and clears the property.
        /// The null check makes repeated calls do nothing.
        /// </summary>
        public virtual void Unbind()
        {
            if (OnUnbindCTS != null)
            lock (OnUnbindCTS)
            {
                OnUnbindCTS.Cancel();
                OnUnbindCTS.Dispose();
                OnUnbindCTS = null;
            }
        }
        #endregion
    }

    /// <summary>
    /// Base for view models navigated to with a parameter. MvvmCross calls Prepare with that value
    /// before Initialize.
    /// </summary>
    public abstract class BaseViewModel<TParameter> : BaseViewModel, IMvxViewModel<TParameter>
    {
        #region - Methods -

        public abstract void Prepare(TParameter parameter);
        #endregion
    }
}
