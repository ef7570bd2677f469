/*
 * Hosts a Yandex-wrapped ad banner that fills its parent's width, shrinks to 1 dp when a load
 * fails and returns to 120 dp when an ad loads. An ad request needs both the targeting dictionary
 * (set through Parameters) and a first size (set through AFItemType), and whichever of the two
 * arrives second triggers the load. The three-state sizeInited field tracks which of them has
 * arrived. The view receives its own ad events: a failed load shrinks it and, for the first seven
 * failures, starts a one-shot five-second timer that asks for an ad again with the current
 * parameters. Detaching from the window disposes that timer.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Meldevo.Yandexadwrapperlib;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android;
using Norvarel.Core.Models;
using TypedValue = Android.Util.TypedValue;

namespace Norvarel.Droid.Phone.Controls.AdFox
{
    public class AdFoxLayout : AdViewWrapper, IAdEventListenerWrapper
    {
        private const string BLOCK_ID = "R-M-338189-1";

        /// <summary>
        /// Default targeting passed to LoadAdMap; the retry timer reloads whatever dictionary this
        /// field holds when it fires, so replacing it through Parameters changes what retries send.
        /// </summary>
        private Dictionary<string, string> parameters = new Dictionary<string, string>
        {
            { "adf_ownerid", "241409" },
            { "adf_p1",      "cczlf" },
            { "adf_p2",      "fhmc" },
            { "adf_pt",      "b" },
            { "adf_pd",      "" },
            { "adf_pw",      "" },
            { "adf_pv",      "" },
            { "adf_prr",     "" },
            { "adf_pdw",     "" },
            { "adf_pdh",     "" },
        };

        /// <summary>
        /// Counts failed loads for the view's whole lifetime and is never reset, so from the 8th
        /// failure on no retry is scheduled, even if an ad loaded in between.
        /// </summary>
        private int _adFailedResults;
        /// <summary>
        /// null: neither parameters nor size applied yet; false: parameters arrived before the
        /// first size, so the load waits for SetItemSize; true: a size has been applied, and
        /// parameter changes load at once.
        /// </summary>
        private bool? sizeInited = null;
        /// <summary>
        /// One-shot retry delay; it is null after the view is detached.
        /// </summary>
        private Timer metricaInitTimer;

        public const float NEWS_HEIGHT = 120f;

        public Dictionary<string, string> Parameters
        {
            get { return parameters; }
            // A null value only cancels a pending retry and keeps the old dictionary; assigning
            // the same instance again is ignored, so changing the current dictionary in place does
            // not reload.
            set
            {
                if (value == null)
                    metricaInitTimer?.Stop();
                else if (parameters != value)
                {
                    // LoadParams is given the new dictionary directly, so running it before the
                    // field is replaced still loads the new values.
                    LoadParams(value);
                    parameters = value;
                }
            }
        }

        public AFBannerPosition _afItemType;
        public AFBannerPosition AFItemType
        {
            get { return _afItemType; }
            set
            {
                // None stores the value without resizing; every other position maps to the same
                // 120 dp height.
                _afItemType = value;
                if (value != AFBannerPosition.None)
                {
                    SetItemSize(GetHeightForPosition(value));
                }
            }
        }

        public AdFoxLayout(Context context) : base(context)
        {
            Initialize();
        }

        public AdFoxLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(attrs);
        }

        public AdFoxLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(attrs);
        }

        /// <summary>
        /// Runs from every constructor; registering this view as the listener routes its own
        /// OnAdLoaded and OnAdFailedToLoad callbacks back into it.
        /// </summary>
        private void Initialize(IAttributeSet attrs = null)
        {
            SetupTimer();

            SetAdEventListener(this);

            BlockId = BLOCK_ID;
        }

        private void SetItemSize(float value)
        {
            // Converts dp to pixels for the screen density, e.g. 120 dp at density 3.0 gives 360
            // px; the value is cut to int first, so any fraction of a dp is dropped.
            int height = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, (int)value, Context.Resources.DisplayMetrics);

            ViewGroup.LayoutParams parameters = LayoutParameters;

            // LinearLayout parameters are created only when the view has none yet; existing
            // parameters of any type are reused and changed in place.
            if (parameters == null)
                parameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);

            // -1 is MatchParent.
            parameters.Width = -1;
            parameters.Height = (int)height;
            LayoutParameters = parameters;

            // Only on the first sizing after parameters arrived is the ad sized to the full
            // display width in pixels and the given height; when the size comes first, SetAdSize
            // is not called here.
            if (sizeInited.HasValue && !sizeInited.Value)
            {
                var display = Mvx.IoCProvider.Resolve<IMvxAndroidCurrentTopActivity>().Activity.WindowManager.DefaultDisplay;
                // calculate ad width
                var size = new Point();
                display.GetSize(size);

                // set ad size
                SetAdSize(size.X, height);
            }

            // Same pending state: the deferred load uses the stored Parameters, which the setter
            // has assigned by this time.
            if (sizeInited.HasValue && !sizeInited.Value)
            {
                LoadAdMap(Parameters);
            }

            // Set on every call, so later resizes, including the 1 dp collapse after a failure,
            // never start a load themselves.
            sizeInited = true;
        }

        /// <summary>
        /// The position is ignored; every position returns NEWS_HEIGHT.
        /// </summary>
        private static float GetHeightForPosition(AFBannerPosition position)
        {
            return NEWS_HEIGHT;
        }

        private void LoadParams(Dictionary<string, string> value)
        {
            // A scheduled retry is cancelled first, so it cannot start a second load for the same
            // change.
            metricaInitTimer?.Stop();

            // When no size has been applied yet, the load is deferred by marking the state false,
            // and SetItemSize performs it later.
            if (sizeInited.HasValue && sizeInited.Value)
                LoadAdMap(value);
            else
                sizeInited = false;
        }

        private void SetupTimer()
        {
            // 5 s, not repeating: each failure starts one delay rather than a periodic loop.
            metricaInitTimer = new Timer(5 * 1000);
            metricaInitTimer.AutoReset = false;
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the retry runs off
            // the UI thread; exceptions are caught and written to the MvvmCross trace log.
            metricaInitTimer.Elapsed += (sender, e) =>
            {
                try
                {
                    LoadParams(parameters);
                }
                catch (System.Exception ex)
                {
                    Mvx.IoCProvider.Resolve<IMvxLog>().Trace(() => ex.BuildAllMessagesAndStackTrace());
                }
            };
        }

        protected override void OnDetachedFromWindow()
        {
            // SetupTimer runs only from the constructors, so a view that is detached and attached
            // again makes no more retries; the ?. calls elsewhere handle the null.
            if (metricaInitTimer != null)
            {
                metricaInitTimer.Stop();
                metricaInitTimer.Dispose();
                metricaInitTimer = null;
            }

            base.OnDetachedFromWindow();
        }

        public void OnAdFailedToLoad(string p0)
        {
            // Collapses the slot to 1 dp so a failed ad takes almost no space.
            SetItemSize(1f);
            _adFailedResults++;
            // With the count incremented first, retries follow failures 1 through 7, and none
            // follows the 8th.
            if (_adFailedResults < 8)
            {
                metricaInitTimer?.Start();
            }
        }

        public void OnAdLoaded()
        {
            // Restores the height for the current AFItemType; for None the lookup still yields 120
            // dp.
            SetItemSize(GetHeightForPosition(AFItemType));
        }
    }
}
