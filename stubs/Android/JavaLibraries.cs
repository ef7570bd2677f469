// Plain stand-ins of the Java library types (Fresco's image pipeline, the Yandex ads SDK) that
// the bindings in 001–006 name and no folder defines. They are Java peers with no Java behind
// them: they can be named, passed and subclassed, and do nothing.
using Android.Graphics;
using Android.Runtime;

namespace Com.Facebook.Common.References
{
    /// <summary>
    /// Each handle constructor passes its reference straight to its base peer class, and the enum
    /// classes have only private constructors.
    /// </summary>
    public class SharedReference : Java.Lang.Object
    {
        public SharedReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Com.Facebook.Common.Memory
{
    public interface IByteArrayPool : IJavaObject
    {
    }

    public sealed class MemoryTrimType : Java.Lang.Enum
    {
        /// <summary>
        /// No constants are exposed, so no value of this enum can be got here, unlike the binding,
        /// which offers each one as a static property.
        /// </summary>
        private MemoryTrimType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Com.Facebook.Cache.Common
{
    public sealed class CacheErrorLoggerCacheErrorCategory : Java.Lang.Enum
    {
        private CacheErrorLoggerCacheErrorCategory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Com.Facebook.Cache.Disk
{
    public interface IEntryEvictionComparator : IJavaObject
    {
    }

    public class DiskStorageDiskDumpInfo : Java.Lang.Object
    {
    }
}

namespace Com.Facebook.Imagepipeline.Image
{
    public class EncodedImage : Java.Lang.Object, Java.IO.ICloseable
    {
        /// <summary>
        /// Releases nothing here, where Fresco's close drops the image's reference to its pooled
        /// bytes.
        /// </summary>
        public virtual void Close()
        {
        }
    }
}

namespace Com.Facebook.Imagepipeline.Common
{
    public class RotationOptions : Java.Lang.Object
    {
    }

    public class ResizeOptions : Java.Lang.Object
    {
    }

    public sealed class Priority : Java.Lang.Enum
    {
        private Priority(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Com.Facebook.Imagepipeline.Request
{
    public class ImageRequest : Java.Lang.Object
    {
        public sealed class CacheChoice : Java.Lang.Enum
        {
            private CacheChoice(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }

        public sealed class RequestLevel : Java.Lang.Enum
        {
            private RequestLevel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }
    }

    public abstract class BasePostprocessor : Java.Lang.Object
    {
        protected BasePostprocessor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Com.Facebook.Imagepipeline.Core
{
    public class ImagePipelineExperiments : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
        }
    }

    public interface IMemoryChunkType : Java.Lang.Annotation.IAnnotation
    {
    }

    public interface IFileCacheFactory : IJavaObject
    {
    }
}

namespace Com.Facebook.Fresco.Animation.Drawable
{
    public class AnimatedDrawable2 : Android.Graphics.Drawables.Drawable
    {
        public interface IDrawListener : IJavaObject
        {
        }
    }
}

namespace Com.Facebook.Imagepipeline.Animated.Base
{
    public class AnimatedDrawableOptionsBuilder : Java.Lang.Object
    {
    }
}

namespace Com.Yandex.Mobile.Ads
{
    public sealed class AdRequest : Java.Lang.Object
    {
    }
}

namespace Com.Yandex.Mobile.Ads.Video
{
    public sealed class BlocksInfoRequest : Java.Lang.Object
    {
    }
}

namespace Com.Yandex.Mobile.Ads.Video.Models.Blocksinfo
{
    public sealed class Block : Java.Lang.Object
    {
    }
}

namespace Com.Yandex.Mobile.Ads.Video.Models.AD
{
    public sealed class Creative : Java.Lang.Object
    {
    }

    public sealed class VideoAd : Java.Lang.Object
    {
    }
}

namespace Com.Yandex.Mobile.Ads.Nativeads
{
    public class NativeAdAssets : Java.Lang.Object
    {
    }
}

namespace Com.Yandex.Mobile.Ads.Nativeads.Template.Appearance
{
    public sealed class TextAppearance : Java.Lang.Object
    {
    }

    public sealed class ImageAppearance : Java.Lang.Object
    {
    }

    public sealed class RatingAppearance : Java.Lang.Object
    {
    }

    public sealed class ButtonAppearance : Java.Lang.Object
    {
    }

    public sealed class BannerAppearance : Java.Lang.Object
    {
    }
}
