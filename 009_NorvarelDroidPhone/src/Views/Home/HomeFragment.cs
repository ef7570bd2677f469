/*
 * Drives the home screen: an auto-rotating banner pager with a row of dot indicators, a pager of
 * matches, a pull-to-refresh container and two table cards, at most one of them visible.
 * OnCreateView finds and wires the views. OnViewCreated then syncs them to the view model and
 * subscribes to PropertyChanged, which keeps the indicators, the match position and the cards in
 * step with later changes. A System.Timers.Timer advances the banner every four seconds while
 * there are at least two banners. The timer is stopped on pause and while the banner is dragged,
 * and rebuilt on resume, on release and when the banner list changes.
 */
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content.Res;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Droid.Support.V4;
using Norvarel.Core;
using Norvarel.Core.ViewModels.Home;
using Norvarel.Droid.Phone.Base.Extensions;
using Norvarel.Droid.Phone.Base.Fragments;
using Norvarel.Droid.Phone.Controls.BindableViewPager;
using System;
using System.Collections.Generic;
using System.Timers;
using Microsoft.Maui.ApplicationModel;
using Acr.UserDialogs;
using Norvarel.Core.Resources.Global;

namespace Norvarel.Droid.Phone.Views.Home
{
    public class HomeFragment : TeamSelectionFragment<HomeViewModel>
    {
        /// <summary>
        /// Null when there are fewer than two banners or after teardown. StartTimer is its only
        /// creator and is only called from RestartTimer, so an older instance is always disposed
        /// before a new one is made.
        /// </summary>
        private Timer _timer;

        BindableViewPager _banner;
        BindableViewPager _matches;

        /// <summary>
        /// One ImageView per banner item, in the same order as the children of _indicatorsLayout,
        /// so a list index equals a banner page index.
        /// </summary>
        List<ImageView> _indicators;
        LinearLayout _indicatorsLayout;

        Android.Support.V7.Widget.CardView _regularTable;
        Android.Support.V7.Widget.CardView _playoffTable;

        MvxSwipeRefreshLayout _refreshLayout;

        public HomeFragment() : base(Resource.Layout.fragment_main) {  }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var result = base.OnCreateView(inflater, container, savedInstanceState);

            Title = ViewModel.Title;

            _indicators = new List<ImageView>();

            _refreshLayout = result.FindViewById<MvxSwipeRefreshLayout>(Resource.Id.swiperefresh);

            _banner = result.FindViewById<BindableViewPager>(Resource.Id.bannerViewPager);
            // Page changes update the indicator highlight, and scroll-state changes pause or
            // resume auto-rotation. The extra listener turns pull-to-refresh off while this pager
            // is being dragged.
            _banner.Adapter = new BindableViewPagerAdapter(this.Context, BindingContext);
            _banner.CurrentPageIndexChanged += CurrentPageIndexChanged;
            _banner.PageScrollStateChanged += BannerPageScrollStateChanged;
            _banner.AddOnPageChangeListener(new OnPageChangeListener(ToggleSwipeToRefresh));

            _matches = result.FindViewById<BindableViewPager>(Resource.Id.matchesViewPager);
            _matches.Adapter = new BindableViewPagerAdapter(this.Context, BindingContext);
            _matches.Adapter.TuneCell = (view) => { };
            _matches.AddOnPageChangeListener(new OnPageChangeListener(ToggleSwipeToRefresh));

            _indicatorsLayout = result.FindViewById<LinearLayout>(Resource.Id.indicators);

            _regularTable = result.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.regular_table);
            _playoffTable = result.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.playoff_table);

            return result;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // Places the matches pager on the view model's default index without animation; this
            // is repeated whenever MatchesItems is replaced.
            _matches.SetCurrentItem(ViewModel.DefaultMatchItemIndex, false);

            // Initial sync of the indicators, auto-rotation and table cards; the PropertyChanged
            // subscription below keeps them current afterwards.
            ChangeBannersItems();
            RestartTimer();

            ChangeTablesVisibility();

            ViewModel.PropertyChanged += ViewModelPropertyChanged;
        }

        public override void OnDestroyView()
        {
            // The page listeners added with AddOnPageChangeListener are not removed here; the
            // timer is unhooked and disposed.
            if (_timer != null)
            {
                _timer.Elapsed -= OnElapsed;
                _timer.Dispose();
                _timer = null;
            }
            _banner.CurrentPageIndexChanged -= CurrentPageIndexChanged;
            _banner.PageScrollStateChanged -= BannerPageScrollStateChanged;

            // Pairs with the subscription in OnViewCreated, so the view model stops calling into a
            // fragment whose views are gone.
            ViewModel.PropertyChanged -= ViewModelPropertyChanged;

            base.OnDestroyView();
        }

        public override void OnResume()
        {
            base.OnResume();
            ShowSupportActionBar();
            // Rebuilds the timer that OnPause stopped, re-reading BannerItems, so rotation only
            // resumes when there are at least two banners.
            RestartTimer();
            // Asks for a rating at most once per 30 days. A LastReviewRequested 31 days ago gives
            // a timeDiff above the month and shows the prompt; 29 days ago shows nothing.
            var now = DateTime.UtcNow;
            var lastReview = AppSettings.LastReviewRequested;
            var timeDiff = now - lastReview;
            var month = TimeSpan.FromDays(30);
            if (timeDiff > month)
            {
                UserDialogs.Instance.Confirm(new ConfirmConfig
                {
                    Title = GlobalResources.RateAppTitle,
                    Message = GlobalResources.RateAppMessage,
                    OkText = GlobalResources.RateAppOk,
                    CancelText = GlobalResources.RateAppCancel,
                    OnAction = (confirmed) =>
                    {
                        if (confirmed)
                        {
                            Browser.OpenAsync(AppSettings.AndroidPlayStoreLink);
                        }
                    }
                });
                // Stamped as soon as the dialog is requested, not in its callback, so the next
                // prompt is 30 days away whichever button is pressed.
                AppSettings.LastReviewRequested = DateTime.UtcNow;
            }
        }

        public override void OnPause()
        {
            StopTimer();
            base.OnPause();
        }

        private void ToggleSwipeToRefresh(bool enabled)
        {
            if (_refreshLayout != null)
            {
                _refreshLayout.Enabled = enabled;
            }
        }

        /// <summary>
        /// Pauses rotation while the user drags the banner and starts a fresh four-second countdown
        /// once scrolling is idle. The settling state leaves the timer as it is.
        /// </summary>
        private void BannerPageScrollStateChanged(object sender, ViewPager.PageScrollStateChangedEventArgs ev)
        {
            if (ev.State == ViewPager.ScrollStateDragging)
            {
                StopTimer();
            }
            else if (ev.State == ViewPager.ScrollStateIdle)
            {
                RestartTimer();
            }
        }
        private void CurrentPageIndexChanged(object sender, EventArgs ev)
        {
            ChangeSelectedPage();
        }

        /// <summary>
        /// A new MatchesItems resets the match pager to its default index. A new BannerItems
        /// rebuilds the dots and restarts rotation for the new count. Any of the three table
        /// properties recomputes card visibility.
        /// </summary>
        private void ViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs ev)
        {
            if (ev.PropertyName == nameof(ViewModel.MatchesItems))
            {
                _matches.SetCurrentItem(ViewModel.DefaultMatchItemIndex, false);
            }
            else if (ev.PropertyName == nameof(ViewModel.BannerItems))
            {
                ChangeBannersItems();
                RestartTimer();
            }
            else if (ev.PropertyName is nameof(ViewModel.ChampionshipTableType) or nameof(ViewModel.TableItem) or nameof(ViewModel.PlayOffItem))
            {
                ChangeTablesVisibility();
            }
        }

        /// <summary>
        /// Reconciles the dot count with BannerItems by adding or removing dots at the end. For
        /// example, 2 dots and 5 banners give added = 3, and 5 dots and 2 banners give removed = 3.
        /// Null BannerItems removes every dot, and equal counts change nothing.
        /// </summary>
        private void ChangeBannersItems()
        {
            var added = 0;
            var removed = 0;
            if (ViewModel.BannerItems == null)
            {
                removed = _indicatorsLayout.ChildCount;
            }
            else if (_indicatorsLayout.ChildCount < ViewModel.BannerItems.Count)
            {
                added = ViewModel.BannerItems.Count - _indicatorsLayout.ChildCount;
            }
            else if (_indicatorsLayout.ChildCount > ViewModel.BannerItems.Count)
            {
                removed = _indicatorsLayout.ChildCount - ViewModel.BannerItems.Count;
            }

            var indicatorWidth = AndroidExtensionMethods.DpToPx(8);
            var indicatorLeftMargin = indicatorWidth;

            lock (_indicators)
            {
                for (int i = 0; i < added; i++)
                {
                    // Dots are 8 dp wide. Every dot except the first in the layout gets an 8 dp
                    // left margin, so spacing appears only between dots.
                    var indicatorImg = new ImageView(Context)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(indicatorWidth, LinearLayout.LayoutParams.MatchParent)
                        {
                            LeftMargin = _indicatorsLayout.ChildCount > 0 ? indicatorLeftMargin : 0
                        }
                    };
                    _indicators.Add(indicatorImg);
                    _indicatorsLayout.AddView(indicatorImg);
                }
                // Removes from the tail of _indicators, which mirrors the tail of the layout
                // because both are appended together.
                for (int i = 0; i < removed; i++)
                {
                    var index = _indicators.Count - 1;
                    _indicatorsLayout.RemoveView(_indicators[index]);
                    _indicators.RemoveAt(index);
                }
            }

            // New dots have no background yet and the current page may have changed, so the
            // drawables are re-applied.
            ChangeSelectedPage();
        }
        /// <summary>
        /// The dot whose index equals the banner's CurrentPageIndex becomes active and all others
        /// inactive. An index past the dot count leaves every dot inactive.
        /// </summary>
        private void ChangeSelectedPage()
        {
            var page = _banner.CurrentPageIndex;
            var i = 0;
            foreach (var indicator in _indicators)
            {
                indicator.Background = i != page ? ResourcesCompat.GetDrawable(Resources, Resource.Drawable.selected_page_circle_inactive, null) : ResourcesCompat.GetDrawable(Resources, Resource.Drawable.selected_page_circle_active, null);
                i++;
            }
        }

        private void ChangeTablesVisibility()
        {
            // A team without the championship block has neither card.
            switch (ViewModel.TableItem == null && ViewModel.PlayOffItem == null ? null : (HomeViewModel.TableType?)ViewModel.ChampionshipTableType)
            {
                case HomeViewModel.TableType.Regular:
                    _regularTable.Visibility = ViewStates.Visible;
                    _playoffTable.Visibility = ViewStates.Gone;
                    break;
                case HomeViewModel.TableType.Playoff:
                    _regularTable.Visibility = ViewStates.Gone;
                    _playoffTable.Visibility = ViewStates.Visible;
                    break;
                default:
                    _regularTable.Visibility = ViewStates.Gone;
                    _playoffTable.Visibility = ViewStates.Gone;
                    break;
            }
        }

        /// <summary>
        /// A null or single-item banner list leaves _timer null; otherwise the banner advances
        /// every 4000 ms.
        /// </summary>
        private void StartTimer()
        {
            if (ViewModel.BannerItems?.Count > 1)
            {
                _timer = new System.Timers.Timer(4000) { AutoReset = true };
                _timer.Elapsed += OnElapsed;
                _timer.Start();
            }
        }
        private void StopTimer()
        {
            _timer?.Stop();
        }
        private void RestartTimer()
        {
            if (_timer != null)
            {
                _timer.Elapsed -= OnElapsed;
                _timer.Dispose();
                _timer = null;
            }
            StartTimer();
        }

        /// <summary>
        /// Runs on a thread-pool thread, so the page change is posted to the UI thread. It advances
        /// one page and wraps: with 3 banners on page 2, page becomes 3, which is not below the
        /// count, so it goes back to 0.
        /// </summary>
        void OnElapsed(object sender, ElapsedEventArgs ev)
        {
            var page = _banner.CurrentPageIndex + 1;
            if (page >= ViewModel.BannerItems?.Count)
            {
                page = 0;
            }
            Activity.RunOnUiThread(() =>
            {
                _banner.SetCurrentItem(page, true);
            });
        }

        private class OnPageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {
            private readonly Action<bool> action;
            public OnPageChangeListener(Action<bool> action)
            {
                this.action = action;
            }
            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }
            /// <summary>
            /// Passes false while a drag is in progress and true in the idle and settling states;
            /// ToggleSwipeToRefresh applies that value to the refresh layout.
            /// </summary>
            public void OnPageScrollStateChanged(int state) { action?.Invoke(state != ViewPager.ScrollStateDragging); }
            public void OnPageSelected(int position) { }
        }
    }
}
