/*
 * Wraps a Yandex Mobile Ads BannerAdView in a FrameLayout. Each constructor builds the inner
 * banner with the same arguments, and Initialize centres it, listens to its events and starts a
 * timer that requests a new ad right away and then every 8 seconds. Setting Parameters also
 * requests an ad. After each load and each size change, SetupAdSize fixes this view at the
 * banner's pixel size and scales it to fill the parent's measured size. The timer is disposed on
 * detach.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Yandex.Mobile.Ads.Banner;
using Com.Yandex.Mobile.Ads.Common;
using Norvarel.Droid.Phone.Base;
using Norvarel.Droid.Phone.Base.Extensions;

namespace Norvarel.Droid.Phone.Controls.AdFox
{
	[Register("Norvarel.Droid.Phone.Controls.AdView")]
    public class AdView : FrameLayout, IBannerAdEventListener
    {
		#region Fields

        /// <summary>
        /// Ensures the banner's ad size is set only on the first SetupAdSize call.
        /// </summary>
        bool sizeSet;

		readonly BannerAdView adView;
		System.Threading.Timer _updateBannerTimer;
        Dictionary<string, string> _parameters;

		/// <summary>
		/// Static and shared by every instance; holds the base banner size in dp.
		/// </summary>
		static AdSize ymaSize = AdSize.BANNER320x100;

		#endregion

		#region Properties

        /// <summary>
        /// Assigning a value replaces the dictionary and immediately requests a new ad with it.
        /// </summary>
        public Dictionary<string, string> Parameters
        {
            get => _parameters;
            set
            {
                _parameters = value;
                LoadAd();
            }
        }

		#endregion

		#region Constructors

		public AdView(Context context) : base(context)
		{
            adView = new BannerAdView(context);
			Initialize();
		}

		public AdView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			adView = new BannerAdView(context, attrs);
			Initialize();
		}

		public AdView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			adView = new BannerAdView(context, attrs, defStyle);
			Initialize();
		}

		#endregion

		#region Methods

		void Initialize()
		{
			var lParams = new FrameLayout.LayoutParams(
				ViewGroup.LayoutParams.WrapContent,
				ViewGroup.LayoutParams.WrapContent
			)
			{
				Gravity = GravityFlags.Center,
			};

			adView.LayoutParameters = lParams;
            AddView(adView);
            adView.SetBannerAdEventListener(this);
            adView.SetAdUnitId("YOUR_AD_UNIT_ID");

            InitializeTimer();
        }

        void InitializeTimer()
        {
            // The timer callback runs off the UI thread, and Post moves LoadAd back onto it. A
            // zero due time fires the first load at once.
            _updateBannerTimer = new System.Threading.Timer(_ =>
            {
                Post(() => LoadAd());
            }, null, TimeSpan.Zero, TimeSpan.FromSeconds(8));
        }

        void SetupAdSize()
        {
            // dp converted to px for layout. The parent's measured size divided by these gives the
            // scale.
            var width = ymaSize.Width.DpToPx();
            var height = ymaSize.Height.DpToPx();

            float parentWidth = (Parent as View).MeasuredWidth;
            float parentHeight = (Parent as View).MeasuredHeight;

            // Example: with a 960 px banner width and a parent 1080 px wide, scaleX is 1.125. X
            // and Y scale separately, so the aspect ratio can change.
            var scaleX = parentWidth / width;
            var scaleY = parentHeight / height;

            // Existing layout params are reused. RelativeLayout params are created only when none
            // are set.
            var layoutParams = LayoutParameters ?? new RelativeLayout.LayoutParams(width, height);
            layoutParams.Width = width;
            layoutParams.Height = height;

            LayoutParameters = layoutParams;
            ScaleX = scaleX;
            // A pivot of 0 makes scaling grow from the top-left corner rather than the centre.
            PivotX = 0f;
            ScaleY = scaleY;
            PivotY = 0f;

            if (!sizeSet) adView.SetAdSize(AdSize.FlexibleSize(ymaSize.Width, ymaSize.Height));

            sizeSet = true;
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            SetupAdSize();
        }

        void LoadAd()
        {
            try
            {
                // Any exception from building or loading the request is caught and dropped, so a
                // timer tick cannot crash the UI thread.
                adView.LoadAd((new AdRequest.Builder()).SetParameters(Parameters).Build());
            }
            catch (Exception)
            {
            }
        }

        protected override void OnDetachedFromWindow()
        {
            // Initialize is the only place the timer is created, so this instance makes no
            // periodic reloads after being detached.
            if (_updateBannerTimer != null)
            {
                _updateBannerTimer.Dispose();
                _updateBannerTimer = null;
            }
            base.OnDetachedFromWindow();
        }
		#endregion

		#region Event handlers

        public void OnAdLoaded()
        {
            // The layout is fitted again after every successful load.
            SetupAdSize();
        }

        public void OnAdClicked()
        {
        }

        public void OnAdFailedToLoad(AdRequestError p0)
        {
        }

        public void OnImpression(IImpressionData p0)
        {
        }

        public void OnLeftApplication()
        {
        }

        public void OnReturnedToApplication()
        {
        }
        #endregion
    }
}
