// Plain stand-in of Fresco's DelegatingAnimatedDrawableBackend, which 001 names and no folder
// defines. Its invoker in 001 reads the internal class_ref, so it is compiled into 001
// (Fresco.Animated.Base); like the other Java library stand-ins it has no Java behind it.
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Animated.Base
{
    public abstract class DelegatingAnimatedDrawableBackend : Java.Lang.Object
    {
        internal static IntPtr class_ref => IntPtr.Zero;

        protected DelegatingAnimatedDrawableBackend(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract IAnimatedDrawableBackend ForNewBounds(Android.Graphics.Rect p0);
    }
}
