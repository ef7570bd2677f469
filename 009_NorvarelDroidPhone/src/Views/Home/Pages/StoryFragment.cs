/*
 * Plays the bound story videos with ExoPlayer on a SurfaceView and drives a row of progress bars,
 * one per story item. CurrentVideo is bound from the view model, and each change loads that URL
 * into the player. When ExoPlayerListener calls Prepared, a 5 ms timer starts polling the playback
 * position and writes the fraction into the item's Progress, which the bars are bound to. At the
 * end the timer stops and NextVideoCommand runs. The player is built in OnCreateView and again
 * whenever the surface is created, and released when the surface or view goes away; videoLock
 * serializes video switches with the timer's progress updates.
 */
using System;
using System.Timers;
using Android.Graphics;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Google.Android.Material.ProgressIndicator;
using MvvmCross.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using Norvarel.Core.ViewModels.Home.Items;
using Norvarel.Droid.Phone.Adapters;
using Norvarel.Droid.Phone.Base.Fragments;
using Com.Google.Android.Exoplayer2;
using Microsoft.Maui.ApplicationModel;
using Norvarel.Core.ViewModels.Home.Pages;
using Norvarel.Droid.Phone.Listeners;
using Com.Google.Android.Exoplayer2.Video;

namespace Norvarel.Droid.Phone.Views.Home.Pages
{
    public class StoryFragment : CommonFragment<StoryViewModel>, ISurfaceHolderCallback
    {
        private SurfaceView surfaceView;
        private IExoPlayer player;
        private ISurfaceHolder surfaceHolder;
        private Timer timer;
        /// <summary>
        /// Playback position in ms saved when the surface is destroyed, and sought to when it is
        /// created again. It is 0 for a newly set video.
        /// </summary>
        private long currentVideoPosition = 0;
        /// <summary>
        /// Guards currentVideo, and with it the timer's progress work, against a concurrent video
        /// switch.
        /// </summary>
        private object videoLock = new object();
        private HomeStoryVideoItemVM currentVideo;

        /// <summary>
        /// Progress value read just before the previous tick's update. Elapsed uses it to spot a
        /// stalled final position.
        /// </summary>
        private float lastProgress;
        /// <summary>
        /// Fraction played when the surface was last destroyed. It is -1 until that first happens.
        /// </summary>
        private float currentVideoProgress = -1;

        public HomeStoryVideoItemVM CurrentVideo
        {
            get => currentVideo;
            set
            {
                lock (videoLock)
                { 
                    currentVideo = value;
                }

                // A new video always starts from the beginning, so any position saved for the old
                // one is dropped before it loads.
                currentVideoPosition = 0;

                UpdateCurrentVideo();
            }
        }

        public StoryFragment() : base(Resource.Layout.StoryFragmentLayout)
        {
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            using (var bindingSet = CreateBindingSet())
            {
                // OnCreateView runs before this, so the player already exists when the binding
                // first pushes CurrentVideo.
                bindingSet.Bind(this).For(v => v.CurrentVideo).To(vm => vm.CurrentVideo);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            var recyclerView = view.FindViewById<MvxRecyclerView>(Resource.Id.StoryVideoIndicatorsRecycler);
            // Sets up each indicator cell as it is bound: its LinearProgressIndicator follows the
            // item's Progress, and its width takes an equal share of the row.
            var adapter = new TuneCellAdapter(BindingContext)
            {
                TuneCell = (holder, position) =>
                {
                    if (holder is not MvxRecyclerViewHolder mvxHolder)
                    {
                        return;
                    }

                    var progressIndicator = holder.ItemView as LinearProgressIndicator;

                    using (var bindingSet = mvxHolder.CreateBindingSet<MvxRecyclerViewHolder, HomeStoryVideoItemVM>())
                    {
                        // Progress goes through the FloatToInt converter with parameter 10000f.
                        bindingSet.Bind(progressIndicator)
                            .For(v => v.Progress)
                            .To(vm => vm.Progress)
                            .WithConversion("FloatToInt", 10000f);

                        var layoutParams = progressIndicator.LayoutParameters;
                        // Math.Max guards against dividing by zero for an empty list. For example,
                        // a 1000 px row with 4 items gives 250 px per bar.
                        layoutParams.Width = recyclerView.MeasuredWidth / Math.Max(ViewModel.Items.Count, 1);
                        progressIndicator.LayoutParameters = layoutParams;
                    }
                }
            };

            recyclerView.Adapter = adapter;

            surfaceView = view.FindViewById<SurfaceView>(Resource.Id.StoryVideoSurface);

            surfaceHolder = surfaceView.Holder;
            // Registers this fragment for SurfaceCreated and SurfaceDestroyed, which rebuild and
            // release the player.
            surfaceHolder.AddCallback(this);

            InitPlayer();

            return view;
        }

        public override void OnDestroyView()
        {
            // The player is released first; then the timer handler is detached so later ticks
            // cannot reach this fragment's Elapsed.
            ReleasePlayer();

            if (timer != null)
            {
                timer.Elapsed -= Elapsed;
                timer = null;
            }

            base.OnDestroyView();
        }

        public override void OnResume()
        {
            base.OnResume();
            player?.Play();
        }

        public override void OnPause()
        {
            player?.Pause();
            base.OnPause();
        }

        private void Error(PlaybackException e)
        {
        }

        private void Prepared()
        {
            if (timer != null)
            {
                timer.Elapsed -= Elapsed;
            }

            // Replaces any earlier timer with a fresh 5 ms repeating one. The old timer's handler
            // is removed above so its ticks no longer reach Elapsed.
            timer = new Timer(5)
            {
                AutoReset = true,
            };
            timer.Elapsed += Elapsed;
            timer.Start();
        }

        private void VideoSizeChanged(VideoSize videoSize)
        {
            var layoutParams = surfaceView.LayoutParameters;

            // Until the video size is known, the surface simply fills its parent.
            if (videoSize.Width == 0 || videoSize.Height == 0)
            {
                layoutParams.Width = WindowManagerLayoutParams.MatchParent;
                layoutParams.Height = WindowManagerLayoutParams.MatchParent;
                surfaceView.LayoutParameters = layoutParams;

                return;
            }

            int w = View.MeasuredWidth;
            int h = View.MeasuredHeight;

            float wAspect = (float)w / videoSize.Width;
            float hAspect = (float)h / videoSize.Height;

            int leftMargin, topMargin;

            // Fits the video inside the fragment's view and keeps its aspect ratio; leftMargin and
            // topMargin hold the new width and height. For example, a 1080x1920 view with a
            // 1920x1080 video gives wAspect 0.5625 and hAspect about 1.78, so the surface becomes
            // 1080 wide and 607 high.
            if (hAspect > wAspect)
            {
                leftMargin = View.MeasuredWidth;
                topMargin = (int)(videoSize.Height * wAspect);
            }
            else
            {
                leftMargin = (int)(videoSize.Width * hAspect);
                topMargin = View.MeasuredHeight;
            }

            layoutParams.Width = leftMargin;
            layoutParams.Height = topMargin;

            surfaceView.LayoutParameters = layoutParams;
        }

        private void Elapsed(object sender, ElapsedEventArgs ev)
        {
            // Timer ticks arrive on a pool thread, so the work is moved to the main thread before
            // touching the player, the view model or the item.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                lock (videoLock)
                {
                    if (CurrentVideo == null)
                    {
                        return;
                    }

                    // A stopped timer can still deliver ticks that were already queued; those are
                    // ignored.
                    if (!(timer?.Enabled ?? false))
                    {
                        return;
                    }

                    var currentProgress = 0f;

                    if (player != null)
                    {
                        var duration = player.Duration;
                        var currentPosition = player.CurrentPosition;
                        // Fraction of the current video played, e.g. 6000 ms of 15000 ms gives
                        // 0.4. A duration of 0 gives 0 to avoid dividing by zero.
                        currentProgress = (duration == 0) ? 0 : (float)currentPosition / duration;
                    }
                    else
                    {
                        // While the surface is gone and the player is released, the bar holds at
                        // the larger of the last value and the fraction saved in SurfaceDestroyed
                        // instead of dropping to 0.
                        currentProgress = Math.Max(lastProgress, currentVideoProgress);
                    }

                    var lastProgressTemp = CurrentVideo.Progress;
                    CurrentVideo.Progress = currentProgress;

                    // The video advances at full progress, or when progress of at least 0.99
                    // equals lastProgress, the value from two ticks earlier. For example, playback
                    // stuck at 0.995 advances on the third tick at that value.
                    if (currentProgress >= 1 || (currentProgress == lastProgress && currentProgress >= 0.99f))
                    {
                        timer.Elapsed -= Elapsed;
                        timer.Stop();
                        lastProgress = 0;
                        // The timer is already stopped and detached, so only the next Prepared
                        // starts progress updates again.
                        ViewModel?.NextVideoCommand?.Execute();
                    }
                    else
                    {
                        lastProgress = lastProgressTemp;
                    }
                }
            });
        }

        private void UpdateCurrentVideo()
        {
            lock (videoLock)
            {
                try
                {
                    // The player holds at most the one item added below, so removing index 0
                    // clears it.
                    if (player.MediaItemCount != 0)
                    {
                        player.Stop();
                        player.RemoveMediaItem(0);
                    }

                    // With no URL, the player is left stopped and empty.
                    if (string.IsNullOrEmpty(CurrentVideo?.VideoUrl))
                    {
                        return;
                    }

                    // Stopping the timer makes Elapsed ignore ticks until Prepared starts a new
                    // timer for this video.
                    if (timer?.Enabled ?? false)
                    {
                        timer.Stop();
                    }

                    player.AddMediaItem(MediaItem.FromUri(CurrentVideo?.VideoUrl));
                    // PlayWhenReady is set in InitPlayer, so playback starts on its own once
                    // preparation finishes.
                    player.Prepare();
                }
                catch (Exception)
                {
                }
            }
        }
        #region ISurfaceHolderCallback
        public void SurfaceChanged(ISurfaceHolder holder, [Android.Runtime.GeneratedEnum] Format format, int width, int height)
        {
        }

        public void SurfaceCreated(ISurfaceHolder holder)
        {
            // Rebuilds the player if SurfaceDestroyed released it; that also reloads CurrentVideo
            // before the surface is attached.
            InitPlayer();
            player.SetVideoSurfaceHolder(surfaceHolder);
            // A saved position of 0 means the video is new or was never interrupted, so no seek is
            // needed.
            if (currentVideoPosition != 0)
            {
                player.SeekTo(currentVideoPosition);
            }
        }

        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            // Position and fraction are saved before the release, e.g. 6000 ms of 15000 ms stores
            // 0.4 for Elapsed to show while no player exists.
            var trackDuration = player?.Duration ?? 0;
            currentVideoPosition = player?.CurrentPosition ?? 0;
            currentVideoProgress = (trackDuration == 0) ? 0 : (float)currentVideoPosition / trackDuration;

            ReleasePlayer();
        }
        #endregion

        private void InitPlayer()
        {
            // It is called from OnCreateView and from SurfaceCreated; the null check keeps one
            // player alive between releases.
            if (player == null)
            {
                // Buffer limits in ms: at least 1500 and at most 5000 buffered, 1200 needed to
                // start playing, and 1500 to resume after a rebuffer.
                var loadControl = new DefaultLoadControl.Builder()
                    .SetBufferDurationsMs(1500, 5000, 1200, 1500)
                    .Build();

                player = new SimpleExoPlayer.Builder(Context)
                    .SetLoadControl(loadControl)
                    .Build();
                player.PlayWhenReady = true;
                // The listener receives Prepared, VideoSizeChanged and Error as its callbacks.
                player.AddListener(new ExoPlayerListener(Prepared, VideoSizeChanged, Error));


                UpdateCurrentVideo();
            }
        }

        private void ReleasePlayer()
        {
            if (player != null)
            {
                player.Stop();
                player.Release();
                // Clearing the field lets InitPlayer build a fresh player later and makes the null
                // checks in Elapsed, OnResume and OnPause apply.
                player = null;
            }
        }
    }
}
