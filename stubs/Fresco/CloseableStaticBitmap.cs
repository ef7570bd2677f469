// Plain stand-in of Fresco's CloseableStaticBitmap, which 004 names and no folder defines. It
// extends 005's CloseableBitmap, so it is compiled into 004 (Fresco.ImagePipeline), which
// references 005; like the other Java library stand-ins it has no Java behind it.
using System;
using Android.Runtime;

namespace Com.Facebook.Imagepipeline.Image
{
    public abstract class CloseableStaticBitmap : CloseableBitmap
    {
        protected CloseableStaticBitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
