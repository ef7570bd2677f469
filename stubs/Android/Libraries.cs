// Plain stand-ins for the Android libraries the app's views use, which no registry serves: the
// Fresco image view, ExoPlayer, Google Maps, the Yandex banner ads and the photo picker. Nothing
// is drawn or played; each keeps what it was given, and the player reports its progress by the
// clock. Barcodes are encoded for real with ZXing.Net.
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Com.Facebook.Drawee.Interfaces
{
    /// <summary>
    /// Builders hand back the object they are called on and keep only what later reads need, such
    /// as a URI, a position, bounds or request parameters.
    /// </summary>
    public interface IDraweeController
    {
        Android.Net.Uri Uri { get; }
    }
}

namespace Com.Facebook.Drawee.Generic
{
    public class GenericDraweeHierarchy
    {
    }
}

namespace Com.Facebook.Drawee.Controller
{
    using Com.Facebook.Drawee.Interfaces;

    public class AbstractDraweeControllerBuilder : Java.Lang.Object
    {
        private Android.Net.Uri _uri;

        public AbstractDraweeControllerBuilder SetUri(Android.Net.Uri uri)
        {
            _uri = uri;
            return this;
        }

        /// <summary>
        /// Ignored here; only the URI set before Build reaches the controller.
        /// </summary>
        public AbstractDraweeControllerBuilder SetOldController(IDraweeController oldController) => this;

        public AbstractDraweeControllerBuilder SetAutoPlayAnimations(bool autoPlay) => this;

        public Java.Lang.Object Build() => new Controller(_uri);

        private class Controller(Android.Net.Uri uri) : Java.Lang.Object, IDraweeController
        {
            public Android.Net.Uri Uri => uri;
        }
    }
}

namespace Com.Facebook.Drawee.Backends.Pipeline
{
    public static class Fresco
    {
        /// <summary>
        /// Needs no prior Fresco initialization here, unlike the library.
        /// </summary>
        public static Java.Lang.Object NewDraweeControllerBuilder() => new Com.Facebook.Drawee.Controller.AbstractDraweeControllerBuilder();
    }
}

namespace Com.Facebook.Drawee.View
{
    using Com.Facebook.Drawee.Generic;
    using Com.Facebook.Drawee.Interfaces;

    /// <summary>
    /// Shows the image its controller names; here it keeps the controller.
    /// </summary>
    public class SimpleDraweeView : ImageView
    {
        public IDraweeController Controller { get; set; }

        public SimpleDraweeView()
        {
        }

        public SimpleDraweeView(Context context) : base(context)
        {
        }

        public SimpleDraweeView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// The hierarchy is dropped, as are the style arguments of the constructors below.
        /// </summary>
        public SimpleDraweeView(Context context, GenericDraweeHierarchy hierarchy) : base(context)
        {
        }

        public SimpleDraweeView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs)
        {
        }

        public SimpleDraweeView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs)
        {
        }

        protected SimpleDraweeView(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
        {
        }
    }
}

namespace Com.Google.Android.Exoplayer2
{
    public class MediaItem : Java.Lang.Object
    {
        public string Uri { get; private set; }

        public static MediaItem FromUri(string uri) => new MediaItem { Uri = uri };
    }

    public class MediaMetadata : Java.Lang.Object
    {
    }

    public class PlaybackException : Java.Lang.Exception
    {
        public PlaybackException(string message) : base(message)
        {
        }
    }

    public class PlaybackParameters : Java.Lang.Object
    {
    }

    public class DeviceInfo : Java.Lang.Object
    {
    }

    public class Timeline : Java.Lang.Object
    {
    }

    public class Tracks : Java.Lang.Object
    {
    }

    public interface IPlayer
    {
        public const int StateReady = 3;

        public class Commands : Java.Lang.Object
        {
        }

        public class Events : Java.Lang.Object
        {
        }

        public interface IListener
        {
            void OnPlaybackStateChanged(int playbackState);
            void OnPlayerError(PlaybackException error);
            void OnVideoSizeChanged(Video.VideoSize videoSize);
        }
    }

    public interface IExoPlayer : IPlayer
    {
        bool PlayWhenReady { get; set; }
        long Duration { get; }
        long CurrentPosition { get; }
        int MediaItemCount { get; }
        void AddListener(IPlayer.IListener listener);
        void AddMediaItem(MediaItem mediaItem);
        void RemoveMediaItem(int index);
        void Prepare();
        void Play();
        void Pause();
        void Stop();
        void Release();
        void SeekTo(long positionMs);
        void SetVideoSurfaceHolder(ISurfaceHolder surfaceHolder);
    }

    public class DefaultLoadControl : Java.Lang.Object
    {
        public class Builder
        {
            public Builder SetBufferDurationsMs(int minBufferMs, int maxBufferMs, int bufferForPlaybackMs, int bufferForPlaybackAfterRebufferMs) => this;

            public DefaultLoadControl Build() => new DefaultLoadControl();
        }
    }

    /// <summary>
    /// Plays nothing: each item lasts five seconds of the clock once playing.
    /// </summary>
    public class SimpleExoPlayer : Java.Lang.Object, IExoPlayer
    {
        private readonly List<IPlayer.IListener> _listeners = new List<IPlayer.IListener>();
        private readonly List<MediaItem> _items = new List<MediaItem>();
        private DateTime? _started;
        private long _position;

        public bool PlayWhenReady { get; set; }

        public long Duration => _items.Count > 0 ? 5000 : 0;

        /// <summary>
        /// Counts the clock from any Play call, even before Prepare or with no item, where the real
        /// player advances only once ready; the value stops at Duration and no end state is
        /// reported.
        /// </summary>
        public long CurrentPosition => Math.Min(Duration, _position + (_started.HasValue ? (long)(DateTime.UtcNow - _started.Value).TotalMilliseconds : 0));

        public int MediaItemCount => _items.Count;

        public void AddListener(IPlayer.IListener listener) => _listeners.Add(listener);

        public void AddMediaItem(MediaItem mediaItem) => _items.Add(mediaItem);

        public void RemoveMediaItem(int index) => _items.RemoveAt(index);

        /// <summary>
        /// Reports ready synchronously before returning and skips the buffering state the library
        /// passes through first; listeners never hear of errors or video size.
        /// </summary>
        public void Prepare()
        {
            _position = 0;
            foreach (var listener in _listeners)
                listener.OnPlaybackStateChanged(IPlayer.StateReady);
            if (PlayWhenReady)
                Play();
        }

        public void Play() => _started = DateTime.UtcNow;

        public void Pause()
        {
            _position = CurrentPosition;
            _started = null;
        }

        /// <summary>
        /// Leaves the listeners uninformed, where the library moves the player to its idle state.
        /// </summary>
        public void Stop() => Pause();

        /// <summary>
        /// Only the listeners go; items and clock stay usable afterwards.
        /// </summary>
        public void Release() => _listeners.Clear();

        public void SeekTo(long positionMs)
        {
            _position = positionMs;
            if (_started.HasValue)
                _started = DateTime.UtcNow;
        }

        public void SetVideoSurfaceHolder(ISurfaceHolder surfaceHolder)
        {
        }

        public class Builder(Context context)
        {
            /// <summary>
            /// The load control and the builder's context are ignored.
            /// </summary>
            public Builder SetLoadControl(DefaultLoadControl loadControl) => this;

            public SimpleExoPlayer Build() => new SimpleExoPlayer();
        }
    }
}

namespace Com.Google.Android.Exoplayer2.Video
{
    public class VideoSize : Java.Lang.Object
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }
}

namespace Com.Google.Android.Exoplayer2.Audio
{
    public class AudioAttributes : Java.Lang.Object
    {
    }
}

namespace Com.Google.Android.Exoplayer2.Text
{
    public class CueGroup : Java.Lang.Object
    {
    }
}

namespace Com.Google.Android.Exoplayer2.Metadata
{
    public class Metadata : Java.Lang.Object
    {
    }
}

namespace Com.Google.Android.Exoplayer2.Trackselection
{
    public class TrackSelectionParameters : Java.Lang.Object
    {
    }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }
    }

    public class LatLngBounds : Java.Lang.Object
    {
        public LatLngBounds(LatLng southwest, LatLng northeast)
        {
            Southwest = southwest;
            Northeast = northeast;
        }

        public LatLng Southwest { get; }
        public LatLng Northeast { get; }
    }

    public class BitmapDescriptor : Java.Lang.Object
    {
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor();
    }

    public class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }

        public MarkerOptions SetPosition(LatLng position)
        {
            Position = position;
            return this;
        }

        public MarkerOptions SetIcon(BitmapDescriptor icon) => this;
    }

    public class Marker : Java.Lang.Object
    {
        public string Id { get; internal set; }
        public LatLng Position { get; internal set; }
    }

    public class VisibleRegion
    {
        public LatLngBounds LatLngBounds { get; internal set; } = new LatLngBounds(new LatLng(0, 0), new LatLng(0, 0));
    }
}

namespace Android.Gms.Maps
{
    using Android.Gms.Maps.Model;

    public interface IOnMapReadyCallback
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public class CameraUpdate : Java.Lang.Object
    {
        internal LatLng Target { get; set; }
        internal LatLngBounds Bounds { get; set; }
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLng(LatLng latLng) => new CameraUpdate { Target = latLng };

        public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding) => new CameraUpdate { Bounds = bounds };
    }

    public class Projection
    {
        public VisibleRegion VisibleRegion { get; } = new VisibleRegion();
    }

    /// <summary>
    /// Keeps its markers and camera; a tap on a marker raises MarkerClick.
    /// </summary>
    public class GoogleMap : Java.Lang.Object
    {
        private readonly List<Marker> _markers = new List<Marker>();

        public IReadOnlyList<Marker> Markers => _markers;

        public Projection Projection { get; } = new Projection();

        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker { Id = "m" + _markers.Count, Position = options.Position };
            _markers.Add(marker);
            return marker;
        }

        public void MoveCamera(CameraUpdate update)
        {
            // A NewLatLng target is ignored, and bounds become the visible region exactly, without
            // padding or fitting to the view's shape.
            if (update.Bounds != null)
                Projection.VisibleRegion.LatLngBounds = update.Bounds;
        }

        /// <summary>
        /// Moves at once and never calls the callback.
        /// </summary>
        public void AnimateCamera(CameraUpdate update, int durationMs, Java.Lang.Object callback) => MoveCamera(update);

        /// <summary>
        /// Has no counterpart in the Maps API; it raises MarkerClick as a user's tap would, and
        /// Handled is never read, so no default info window or camera move follows.
        /// </summary>
        public void Tap(Marker marker) => MarkerClick?.Invoke(this, new MarkerClickEventArgs(marker));

        public class MarkerClickEventArgs(Marker marker) : EventArgs
        {
            public Marker Marker => marker;
            public bool Handled { get; set; }
        }
    }

    public class MapView : FrameLayout
    {
        private readonly GoogleMap _map = new GoogleMap();

        public MapView()
        {
        }

        public MapView(Context context) : base(context)
        {
        }

        /// <summary>
        /// Calls back before returning, where the library calls back later on the main thread.
        /// </summary>
        public void GetMapAsync(IOnMapReadyCallback callback) => callback.OnMapReady(_map);

        public void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        public void OnStart()
        {
        }

        public void OnResume()
        {
        }

        public void OnPause()
        {
        }

        public void OnStop()
        {
        }

        public void OnDestroy()
        {
        }

        public void OnLowMemory()
        {
        }
    }
}

namespace Com.Yandex.Mobile.Ads.Common
{
    public class AdSize : Java.Lang.Object
    {
        public static AdSize BANNER320x100 { get; } = new AdSize { Width = 320, Height = 100 };

        public int Width { get; private set; }
        public int Height { get; private set; }

        public static AdSize FlexibleSize(int width, int height) => new AdSize { Width = width, Height = height };
    }

    public class AdRequest : Java.Lang.Object
    {
        public IDictionary<string, string> Parameters { get; private set; }

        public class Builder
        {
            private readonly AdRequest _request = new AdRequest();

            public Builder SetParameters(IDictionary<string, string> parameters)
            {
                _request.Parameters = parameters;
                return this;
            }

            public AdRequest Build() => _request;
        }
    }

    public class AdRequestError : Java.Lang.Object
    {
        public int Code { get; init; }
        public string Description { get; init; }
    }

    public interface IImpressionData
    {
        string RawData { get; }
    }
}

namespace Com.Yandex.Mobile.Ads.Banner
{
    using Com.Yandex.Mobile.Ads.Common;

    public interface IBannerAdEventListener
    {
        void OnAdLoaded();
        void OnAdClicked();
        void OnAdFailedToLoad(AdRequestError error);
        void OnImpression(IImpressionData impressionData);
        void OnLeftApplication();
        void OnReturnedToApplication();
    }

    /// <summary>
    /// There is no ad network: every request answers that no ad is there.
    /// </summary>
    public class BannerAdView : FrameLayout
    {
        private IBannerAdEventListener _listener;

        public BannerAdView(Context context) : base(context)
        {
        }

        public BannerAdView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public BannerAdView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
        }

        public void SetBannerAdEventListener(IBannerAdEventListener listener) => _listener = listener;

        public void SetAdUnitId(string adUnitId)
        {
        }

        public void SetAdSize(AdSize adSize)
        {
        }

        /// <summary>
        /// Answers after the call returns, as a request over the network would.
        /// </summary>
        public void LoadAd(AdRequest request) => Task.Run(() => _listener?.OnAdFailedToLoad(new AdRequestError { Code = 4, Description = "No fill" }));

        public void Destroy()
        {
        }
    }
}

namespace Plugin.Media.Abstractions
{
    public class MediaFile : IDisposable
    {
        private readonly byte[] _data;

        public MediaFile(string path, byte[] data)
        {
            Path = path;
            _data = data;
        }

        public string Path { get; }

        public Stream GetStream() => new MemoryStream(_data);

        public void Dispose()
        {
        }
    }

    public interface IMedia
    {
        bool IsPickPhotoSupported { get; }
        Task<MediaFile> PickPhotoAsync();
    }
}

namespace Plugin.Media
{
    using Plugin.Media.Abstractions;

    /// <summary>
    /// The device's photo picker: it answers with the file it is given, or nothing (the user
    /// cancels) when it is given none.
    /// </summary>
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new Gallery();

        /// <summary>
        /// The file the user picks next.
        /// </summary>
        public static string PickedFile { get; set; }

        private class Gallery : IMedia
        {
            public bool IsPickPhotoSupported => true;

            public Task<MediaFile> PickPhotoAsync()
                => Task.FromResult(PickedFile == null ? null : new MediaFile(PickedFile, File.ReadAllBytes(PickedFile)));
        }
    }
}

namespace ZXing.Mobile
{
    using Android.Graphics;
    using ZXing.Common;
    using ZXing.Rendering;

    /// <summary>
    /// ZXing.Net's encoder drawing into an Android bitmap.
    /// </summary>
    public class BarcodeWriter : BarcodeWriter<Bitmap>
    {
        public BarcodeWriter()
        {
            Renderer = new BitmapRenderer();
        }

        private class BitmapRenderer : IBarcodeRenderer<Bitmap>
        {
            public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content) => Render(matrix, format, content, null);

            public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
            {
                var bitmap = Bitmap.CreateBitmap(matrix.Width, matrix.Height, Bitmap.Config.Argb8888);
                for (var y = 0; y < matrix.Height; y++)
                    for (var x = 0; x < matrix.Width; x++)
                        bitmap.SetPixel(x, y, matrix[x, y] ? Color.Black : Color.White);
                return bitmap;
            }
        }
    }
}
