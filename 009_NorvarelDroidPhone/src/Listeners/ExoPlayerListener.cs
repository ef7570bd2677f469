/*
 * Adapts ExoPlayer's player listener into three callbacks supplied at construction: one for
 * reaching the ready state, one for video size changes and one for playback errors. Every other
 * listener event is accepted and ignored. Any of the callbacks may be null, in which case its
 * event is dropped, because each call goes through a null-conditional invoke.
 */
using Android.Runtime;
using Com.Google.Android.Exoplayer2;
using System;
using Com.Google.Android.Exoplayer2.Audio;
using Com.Google.Android.Exoplayer2.Metadata;
using Com.Google.Android.Exoplayer2.Text;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Video;

namespace Norvarel.Droid.Phone.Listeners
{
    public class ExoPlayerListener : Java.Lang.Object, IPlayer.IListener
    {
        readonly Action _onPrepared;
        readonly Action<VideoSize> _onVideoSizeChanged;
        readonly Action<PlaybackException> _onPlaybackException;

        public ExoPlayerListener(Action onPrepared, 
            Action<VideoSize> onVideoSizeChanged, 
            Action<PlaybackException> onPlaybackException)
        {
            _onPrepared = onPrepared;
            _onVideoSizeChanged = onVideoSizeChanged;
            _onPlaybackException = onPlaybackException;
        }

        public void OnPlaybackStateChanged(int playbackState)
        {
            // ExoPlayer can return to the ready state after buffering, for example after a seek,
            // so _onPrepared may run more than once for the same media.
            if (playbackState == IPlayer.StateReady)
            {
                _onPrepared?.Invoke();
            }
        }

        public void OnVideoSizeChanged(VideoSize videoSize)
        {
            // The VideoSize arrives as ExoPlayer reports it, with width, height and pixel aspect
            // ratio unchanged.
            _onVideoSizeChanged?.Invoke(videoSize);
        }

        public void OnPlayerError(PlaybackException error)
        {
            _onPlaybackException?.Invoke(error);
        }

        /// <summary>
        /// ExoPlayer reports a new error through both OnPlayerError and this method, so the error
        /// callback can run twice for one failure; this method also receives null when the error is
        /// cleared, and that null is passed on.
        /// </summary>
        public void OnPlayerErrorChanged(PlaybackException error)
        {
            _onPlaybackException?.Invoke(error);
        }

        /// <summary>
        /// The members from here on ignore their events.
        /// </summary>
        public void OnAudioAttributesChanged(AudioAttributes audioAttributes)
        {
        }

        public void OnAudioSessionIdChanged(int audioSessionId)
        {
        }

        public void OnAvailableCommandsChanged(IPlayer.Commands availableCommands)
        {
        }

        public void OnCues(CueGroup cueGroup)
        {
        }

        public void OnDeviceInfoChanged(DeviceInfo deviceInfo)
        {
        }

        public void OnDeviceVolumeChanged(int volume, bool muted)
        {
        }

        public void OnEvents(IPlayer player, IPlayer.Events events)
        {
        }

        public void OnIsLoadingChanged(bool isLoading)
        {
        }

        public void OnIsPlayingChanged(bool isPlaying)
        {
        }

        public void OnLoadingChanged(bool isLoading)
        {
        }

        public void OnMaxSeekToPreviousPositionChanged(long maxSeekToPreviousPositionMs)
        {
        }

        public void OnMediaItemTransition(MediaItem mediaItem, int reason)
        {
        }

        public void OnMediaMetadataChanged(MediaMetadata mediaMetadata)
        {
        }

        public void OnMetadata(global::Com.Google.Android.Exoplayer2.Metadata.Metadata metadata)
        {
        }

        public void OnPlayWhenReadyChanged(bool playWhenReady, int reason)
        {
        }

        public void OnPlaybackParametersChanged(PlaybackParameters playbackParameters)
        {
        }

        public void OnPlaybackSuppressionReasonChanged(int playbackSuppressionReason)
        {
        }

        /// <summary>
        /// Readiness is handled only through OnPlaybackStateChanged above; this combined state
        /// callback does nothing.
        /// </summary>
        public void OnPlayerStateChanged(bool playWhenReady, int playbackState)
        {
        }

        public void OnPlaylistMetadataChanged(MediaMetadata mediaMetadata)
        {
        }

        public void OnPositionDiscontinuity(int reason)
        {
        }

        public void OnRenderedFirstFrame()
        {
        }

        public void OnRepeatModeChanged(int repeatMode)
        {
        }

        public void OnSeekBackIncrementChanged(long seekBackIncrementMs)
        {
        }

        public void OnSeekForwardIncrementChanged(long seekForwardIncrementMs)
        {
        }

        public void OnSeekProcessed()
        {
        }

        public void OnShuffleModeEnabledChanged(bool shuffleModeEnabled)
        {
        }

        public void OnSkipSilenceEnabledChanged(bool skipSilenceEnabled)
        {
        }

        public void OnSurfaceSizeChanged(int width, int height)
        {
        }

        public void OnTimelineChanged(Timeline timeline, int reason)
        {
        }

        public void OnTrackSelectionParametersChanged(TrackSelectionParameters parameters)
        {
        }

        public void OnTracksChanged(Tracks tracks)
        {
        }

        public void OnVolumeChanged(float volume)
        {
        }
    }
}
