/*
 * Adds reload, paging and timed auto-refresh to a view model. ReloadCommand and MoreCommand use
 * the Loading, Reloading and LoadingMore flags to block overlapping runs, then call the abstract
 * ReloadContent and LoadMoreContent that subclasses supply. Turning AutoReload on starts a timer
 * that executes ReloadCommand with true every RefreshInterval seconds, marking the run as
 * automatic. Unbind stops the timer.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Norvarel.API.Services.ApiCache;
using Norvarel.Core.Extensions;
using MvvmCross;
using MvvmCross.Commands;

namespace Norvarel.Core.ViewModels._base
{
    public abstract class RefreshViewModel : BaseViewModel
    {
        #region - Fields -

        const float REFRESH_INTERVAL = 60.0f;

        bool _canLoadMore = true;

        Timer _refreshTimer;

        IMvxCommand _reloadCommand;
        IMvxCommand _moreCommand;

        bool _loadingMore;
        bool _reloading;
        bool _autoReloading;
        bool _autoReload;
        #endregion




        #region - Properties -

        /// <summary>
        /// Replacing the timer disposes the old one first, so switching AutoReload on twice never
        /// leaves two timers firing.
        /// </summary>
        Timer RefreshTimer
        {
            get => _refreshTimer;
            set
            {
                if (_refreshTimer != null)
                    _refreshTimer.Dispose();

                _refreshTimer = value;
            }
        }

        public IMvxCommand ReloadCommand
        {
            get => _reloadCommand ?? (
                _reloadCommand = new MvxAsyncCommand<object>(OnReloadExecute));
        }

        public IMvxCommand MoreCommand
        {
            // MoreCommand can execute only while CanLoadMore is true.
            get => _moreCommand ?? (
                _moreCommand = new MvxAsyncCommand(
                    OnMoreExecute,
                    () => CanLoadMore));
        }

        protected virtual float RefreshInterval
        {
            get => REFRESH_INTERVAL;
        }

        public virtual bool LoadingMore
        {
            get => _loadingMore;
            set
            {
                _loadingMore = value;
                InvokeOnMainThread(
                    () =>
                    {
                        RaisePropertyChanged(() => LoadingMore);
                    });
            }
        }

        public bool CanLoadMore
        {
            get => _canLoadMore;
            set
            {
                _canLoadMore = value;
                InvokeOnMainThread(
                    () =>
                    {
                        RaisePropertyChanged(() => CanLoadMore);
                    });
            }
        }

        public bool Reloading
        {
            get => _reloading;
            set
            {
                _reloading = value;
                RaisePropertyChanged(() => Reloading);
            }
        }

        public bool AutoReloading
        {
            get => _autoReloading;
            set
            {
                _autoReloading = value;
                RaisePropertyChanged(() => AutoReloading);
            }
        }

        public bool AutoReload
        {
            get => _autoReload;
            set
            {
                _autoReload = value;
                // True starts a new timer whose first tick comes after one full interval. False
                // disposes the current one.
                if (value)
                    RefreshTimer = NewTimer();
                else
                    RefreshTimer = null;
            }
        }
        #endregion




        #region - Methods -

        Timer NewTimer()
        {
            return new Timer(
                HandleTimerCallback, null,
                TimeSpan.FromSeconds(RefreshInterval),
                TimeSpan.FromSeconds(RefreshInterval));
        }

        async Task OnReloadExecute(object parameter)
        {
            // A reload is skipped while a load or another reload runs. Timer ticks that arrive
            // during a slow reload are dropped, not queued.
            if (Loading || Reloading)
                return;

            // Only a boxed true, as the timer sends, marks the run automatic. Any other parameter
            // leaves AutoReloading false.
            if (parameter is bool && (bool)parameter)
                AutoReloading = true;

            Reloading = true;
            await ReloadContent();
            Reloading = false;
            AutoReloading = false;
        }

        protected abstract Task ReloadContent();

        async Task OnMoreExecute()
        {
            // Paging waits for any initial load, runs one at a time, and stops once a subclass
            // sets CanLoadMore to false.
            if (Loading || LoadingMore || !CanLoadMore)
                return;

            LoadingMore = true;
            await LoadMoreContent();
            LoadingMore = false;
        }

        protected abstract Task LoadMoreContent();

        void HandleTimerCallback(object state)
        {
            ReloadCommand?.Execute(true);
        }

        #region - Lifecycle -

        /// <summary>
        /// Disposes the timer directly before base cleanup cancels pending requests. The AutoReload
        /// flag keeps its value.
        /// </summary>
        public override void Unbind()
        {
            if (_refreshTimer != null)
            {
                _refreshTimer.Dispose();
                _refreshTimer = null;
            }

            base.Unbind();
        }
        #endregion
        #endregion
    }
}
